/*
 * Maps one group of AIS, AIG, AIL and AIP segments followed by OBX segments to and from text.
 * ConsumeTextSegmentsForGroup pulls each part from one shared stack in that order. CanConsume
 * checks a single line to see whether the group can begin there. GetER7 writes the parts back, in
 * the same order, as carriage-return-separated text. Required flags per version live in a static
 * map that the static constructor builds once for this type and that MAP_OF_SEGMENT_TO_REQUIRED
 * returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RESOURCE_DETAIL_CQU_I19 : AbstractGroup
    {
        /// <summary>
        /// One per class rather than per instance, filled by the static constructor before first
        /// use.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Separate HL7Field entries for v27, v28 and v281 carry this segment's position, repeat
        /// and required flags for each version.
        /// </summary>
        [DataMember, PropertyClassification("28 AIS", 28)]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "AIS")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "AIS")]
        public AIS AIS { get; set; }

        [DataMember, PropertyClassification("30 AIG", 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "AIG")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "AIG")]
        public AIG AIG { get; set; }

        [DataMember, PropertyClassification("32 AIL", 32)]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.True, "AIL")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.True, "AIL")]
        public AIL AIL { get; set; }

        [DataMember, PropertyClassification("34 AIP", 34)]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP { get; set; }

        /// <summary>
        /// Holds the group's OBX entries; a null or zero-length array is skipped when writing.
        /// </summary>
        [DataMember, PropertyClassification("37 OBX", 37)]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }



        /// <summary>
        /// The five calls consume from one stack in sequence, so they must keep the order the
        /// segments are expected in the data.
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
        /// Goes through the names in group order and returns at the first that leads the line or is
        /// required for options.Version. Example: the line "OBX|1|..." returns true only if AIS,
        /// AIG, AIL and AIP are all optional for the version; otherwise it returns false at the
        /// first required one.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // we can potentially consume this data if one of the required data types leads the available data
            bool canConsume = availableData.StartsWith("AIS", System.StringComparison.OrdinalIgnoreCase);
            // The comparison is ordinal and case-insensitive and only looks at the start of the
            // line.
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


            // Falls through to here only when all five names are optional and none leads.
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
        /// Executes once for the type before any instance exists, so the map is ready before it is
        /// read.
        /// </summary>
        static RESOURCE_DETAIL_CQU_I19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCE_DETAIL_CQU_I19));
        }

        /// <summary>
        /// Writes present members in parse order, leaving out nulls and members whose text is
        /// empty.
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
                for (int C_RESOURCE_DETAIL_CQU_I19 = 0; C_RESOURCE_DETAIL_CQU_I19 < this.OBX.Length; C_RESOURCE_DETAIL_CQU_I19++)
                {
                    string segment = this.OBX[C_RESOURCE_DETAIL_CQU_I19].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        output.Add(segment);
                    }
                }
            }

            // "\r" goes only between segments: AIG and OBX filled give "AIG...\rOBX...", and
            // nothing filled gives an empty string.
            return string.Join("\r", output.ToArray());
        }
    }
}
