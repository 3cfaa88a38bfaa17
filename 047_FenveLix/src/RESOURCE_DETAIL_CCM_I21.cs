/*
 * Parses and writes back one group made of an AIS, AIG, AIL and AIP segment followed by OBX
 * segments. ConsumeTextSegmentsForGroup fills the properties from one shared stack of segment
 * strings in that fixed order. CanConsume decides from a single segment line whether this group
 * may begin there. GetER7 writes the filled properties back out in the same order. Required flags
 * per version come from a static map that is filled once for this type and exposed through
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
    public class RESOURCE_DETAIL_CCM_I21 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance of this class; the static constructor fills it
        /// before any instance exists.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each HL7Field line describes this property for one version (v27, v28, v281), and
        /// DataMember puts it in the serialized contract.
        /// </summary>
        [DataMember, PropertyClassification("19 AIS", 19)]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        [DataMember, PropertyClassification("21 AIG", 21)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "AIG")]
        public AIG AIG { get; set; }

        [DataMember, PropertyClassification("23 AIL", 23)]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "AIL")]
        public AIL AIL { get; set; }

        [DataMember, PropertyClassification("25 AIP", 25)]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }

        /// <summary>
        /// An array because the array helper fills it; null or zero length writes no OBX text.
        /// </summary>
        [DataMember, PropertyClassification("28 OBX", 28)]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }



        /// <summary>
        /// All five calls share one stack, so the calls must stay in the order the segments are
        /// expected to arrive in.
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
        /// Checks names in group order and stops at the first that either leads the line or is
        /// required for options.Version. Example: with AIS required and the line "OBX|1|...", the
        /// first check returns false without reaching OBX. With AIS optional, the search moves on
        /// to AIG.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // we can potentially consume this data if one of the required data types leads the available data
            bool canConsume = availableData.StartsWith("AIS", System.StringComparison.OrdinalIgnoreCase);
            // OrdinalIgnoreCase and StartsWith compare only the leading letters, so "ais|..."
            // matches too.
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


            // Reached only when no name leads the line and none is required for the version.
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
        /// Runs once per type before first use, so the map is complete before any instance reads
        /// it.
        /// </summary>
        static RESOURCE_DETAIL_CCM_I21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCE_DETAIL_CCM_I21));
        }

        /// <summary>
        /// Emits segments in parse order, skipping null members and members whose own output is
        /// null or empty.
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
                for (int C_RESOURCE_DETAIL_CCM_I21 = 0; C_RESOURCE_DETAIL_CCM_I21 < this.OBX.Length; C_RESOURCE_DETAIL_CCM_I21++)
                {
                    string segment = this.OBX[C_RESOURCE_DETAIL_CCM_I21].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        output.Add(segment);
                    }
                }
            }

            // Carriage returns separate segments with none at the end. With only AIS and AIP
            // filled the result is "AIS...\rAIP...", and with nothing filled it is an empty
            // string.
            return string.Join("\r", output.ToArray());
        }
    }
}
