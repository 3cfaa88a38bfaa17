/*
 * Carries a location resource group whose parts are one AIL, an optional APR and zero or more NTE
 * segments, mapped to and from HL7 ER7 text. Parsing goes through CanConsume, which tests one
 * line, and then ConsumeTextSegmentsForGroup, which takes the segments off a shared stack in AIL,
 * APR, NTE order. Output through GetER7 follows that same order, and required flags are looked up
 * in a per-class static map filled by the static constructor.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [DataContract]
    public class LOCATION_RESOURCE_SRM_S06 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> { };

        /// <summary>
        /// Flagged as required and non-repeating for v23 in the attribute, and it is the first
        /// segment the group reads.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("62 AIL", 62)]
        [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "AIL")]
        public AIL AIL { get; set; }

        /// <summary>
        /// Optional, single segment that comes after AIL.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 APR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Order matters here: the group's layout is AIL, then APR, then NTE, and every call draws
        /// on the same availableData stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var hasAIL = availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            // Returning hasAIL once AIL is required means no later check can accept the line. A
            // group with AIL required must therefore begin with an AIL line.
            if (IsRequired("AIL", options.Version) || hasAIL)
                return hasAIL;
            var hasAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            // Reached only when AIL is absent and not required. The same rule then applies to APR.
            if (IsRequired("APR", options.Version) || hasAPR)
                return hasAPR;
            var hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || hasNTE)
                return hasNTE;

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "LOCATION_RESOURCE";

        /// <summary>
        /// Builds SEGMENT_VERSION_REQUIRED_MAP from this type's members before any instance is
        /// used.
        /// </summary>
        static LOCATION_RESOURCE_SRM_S06()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE_SRM_S06));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var result = new System.Collections.Generic.List<string>();

            if (this.AIL != null)
            {
                var er7 = this.AIL.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) result.Add(er7);
            }

            if (this.APR != null)
            {
                var er7 = this.APR.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) result.Add(er7);
            }

            // An absent or zero-length NTE array is skipped, so it adds no empty segment to the
            // output.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                foreach (var item in this.NTE)
                {
                    var er7 = item.GetER7(options);
                    if (!string.IsNullOrEmpty(er7)) result.Add(er7);
                }
            }

            // For example, AIL and one NTE with no APR produce those two segment strings joined by
            // a single carriage return.
            return string.Join("\r", result);
        }

    }
}
