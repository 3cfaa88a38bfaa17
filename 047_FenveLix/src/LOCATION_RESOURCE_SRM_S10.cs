/*
 * Keeps one location resource group made of an AIL, an optional APR and any number of NTE
 * segments, for reading and writing HL7 ER7 text. CanConsume decides from the next line whether
 * this group applies. ConsumeTextSegmentsForGroup then takes AIL, APR and NTE from a shared stack
 * in that fixed order, and GetER7 joins their text back in the same order. A static map filled
 * once by the static constructor supplies the required flags used during parsing.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [DataContract]
    public class LOCATION_RESOURCE_SRM_S10 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances of this class and reached by the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> { };

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("62 AIL", 62)]
        [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "AIL")]
        public AIL AIL { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 APR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The order of these calls matches the group's layout. Every call draws from the same
        /// availableData stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Scans the names in layout order, and the first one that is present or required settles
        /// the answer. Example: with nothing required, "APR|1" skips AIL, matches APR and returns
        /// true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case and looks only at the first three characters.
            var hasAIL = availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AIL", options.Version) || hasAIL)
                return hasAIL;
            var hasAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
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
        /// Runs before the class is first used, so the map is already built when parsing begins.
        /// </summary>
        static LOCATION_RESOURCE_SRM_S10()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(LOCATION_RESOURCE_SRM_S10));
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

            // No output comes from an unset or empty NTE array.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                foreach (var item in this.NTE)
                {
                    var er7 = item.GetER7(options);
                    if (!string.IsNullOrEmpty(er7)) result.Add(er7);
                }
            }

            // Carriage returns separate segments, and a group with nothing set yields an empty
            // string.
            return string.Join("\r", result);
        }

    }
}
