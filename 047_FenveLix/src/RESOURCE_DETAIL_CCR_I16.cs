/*
 * Reads and writes one group of AIS, AIG, AIL and AIP segments followed by OBX segments.
 * ConsumeTextSegmentsForGroup takes them from a shared stack of segment strings in that order.
 * CanConsume tests whether a line could open the group. GetER7 turns the properties back into
 * carriage-return-separated text in the same order. A static map, built once by the static
 * constructor for this type, holds the per-version required flags and is handed out through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RESOURCE_DETAIL_CCR_I16 : AbstractGroup
    {
        /// <summary>
        /// One map per class, shared by all instances of RESOURCE_DETAIL_CCR_I16 and filled before
        /// first use.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The HL7Field entries give this property's position and flags separately for v27, v28 and
        /// v281.
        /// </summary>
        [DataMember, PropertyClassification("48 AIS", 48)]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        [DataMember, PropertyClassification("50 AIG", 50)]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.True, "AIG")]
        public AIG AIG { get; set; }

        [DataMember, PropertyClassification("52 AIL", 52)]
        [HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v28, 55, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v281, 55, HL7Repeat.False, HL7Required.True, "AIL")]
        public AIL AIL { get; set; }

        [DataMember, PropertyClassification("54 AIP", 54)]
        [HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v28, 57, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v281, 57, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }

        /// <summary>
        /// Filled by the array helper, so it can hold several OBX entries; null or empty produces
        /// no OBX text.
        /// </summary>
        [DataMember, PropertyClassification("27 OBX", 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }



        /// <summary>
        /// The stack is shared across the calls, so their order fixes the order segments are
        /// expected in; reordering them changes which segment each name is tried against.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
            this.AIG = this.PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.AIL = this.PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");

        }

        /// <summary>
        /// Walks the names in group order, returning the match result at the first name that leads
        /// the line or is required for options.Version. Example: a line "AIG|..." with AIS optional
        /// skips AIS and returns true at AIG, while with AIS required it returns false at once.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // we can potentially consume this data if one of the required data types leads the available data
            bool canConsume = availableData.StartsWith("AIS", System.StringComparison.OrdinalIgnoreCase);
            // The prefix test ignores case, so lower-case segment names still match.
            if (this.IsRequired("AIS", options.Version) || canConsume)
                return canConsume;

            canConsume = availableData.StartsWith("AIG", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AIG", options.Version) || canConsume)
                return canConsume;

            canConsume = availableData.StartsWith("AIL", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AIL", options.Version) || canConsume)
                return canConsume;

            canConsume = availableData.StartsWith("AIP", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AIP", options.Version) || canConsume)
                return canConsume;

            canConsume = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBX", options.Version) || canConsume)
                return canConsume;


            // Only reached when every name is optional for this version and none starts the line.
            return false;
        }



        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RESOURCE_DETAIL"; }
        }

        /// <summary>
        /// Builds the map a single time for this type, before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RESOURCE_DETAIL_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCE_DETAIL_CCR_I16));
        }

        /// <summary>
        /// Writes each present member in parse order; null members and empty output are left out
        /// rather than becoming blank lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> output = new List<string>();
            if (this.AIS != null)
            {
                string segment = this.AIS.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    output.Add(segment);
                }
            }
            if (this.AIG != null)
            {
                string segment = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    output.Add(segment);
                }
            }
            if (this.AIL != null)
            {
                string segment = this.AIL.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    output.Add(segment);
                }
            }
            if (this.AIP != null)
            {
                string segment = this.AIP.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    output.Add(segment);
                }
            }
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int C_RESOURCE_DETAIL_CCR_I16 = 0; C_RESOURCE_DETAIL_CCR_I16 < this.OBX.Length; C_RESOURCE_DETAIL_CCR_I16++)
                {
                    string segment = this.OBX[C_RESOURCE_DETAIL_CCR_I16].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        output.Add(segment);
                    }
                }
            }

            // Joins with "\r" and adds no trailing separator; AIS and AIL alone give
            // "AIS...\rAIL...", and no members give an empty string.
            return string.Join("\r", output.ToArray());
        }
    }
}
