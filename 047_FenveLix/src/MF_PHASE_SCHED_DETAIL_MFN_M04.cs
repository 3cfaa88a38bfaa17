/*
 * Models one group of an MFN M04 message: a single CM1 segment followed by any number of CM2
 * segments. CanConsume decides from one text line whether the group can start there.
 * ConsumeTextSegmentsForGroup then reads CM1 and the CM2 run from the shared stack in that order.
 * GetER7 rebuilds the segment text in the same order. The per-version position and required flags
 * sit in HL7Field attributes, which the static constructor gathers into a map shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    [DataContract]
    public class MF_PHASE_SCHED_DETAIL_MFN_M04 : AbstractGroup
    {
        
        /// <summary>
        /// Static and filled once by the static constructor; the base class reaches it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// CM1 is required and non-repeating in every listed version, at position 8 through v251
        /// and 9 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 CM1", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "CM1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "CM1")]
        public CM1 CM1 { get; set; }

        /// <summary>
        /// CM2 always repeats and is never required. Its position goes 9 in v23, 11 in v231 and
        /// v24, back to 9 in v25 and v251, then 10 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 CM2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "CM2")]
        public CM2[] CM2 { get; set; }

        /// <summary>
        /// The two helpers share the stack, so CM1 must be read before CM2, which follows it in
        /// every version.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            CM1 = PopSegmentParseAndCheckRequired<CM1>(availableData, options, "CM1");
            CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// Example: if CM1 is reported required for options.Version, "CM2|..." returns false,
        /// because the CM1 test is taken first and settles the answer. "cm1|..." returns true since
        /// the match ignores case.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            if (IsRequired("CM1", options.Version) || availableData.StartsWith("CM1", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("CM1", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("CM2", options.Version) || availableData.StartsWith("CM2", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("CM2", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// This name carries no message suffix, so it is the same for the M04, M06, M07 and MFR M06
        /// variants of this group.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MF_PHASE_SCHED_DETAIL";

        /// <summary>
        /// Runs once per type before first use; typeof points the setup at this class's attributed
        /// properties.
        /// </summary>
        static MF_PHASE_SCHED_DETAIL_MFN_M04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_PHASE_SCHED_DETAIL_MFN_M04));
        }

        /// <summary>
        /// CM1 comes first, then each CM2, all joined by "\r" with null or empty parts dropped.
        /// Example: CM1 "CM1|1" with two CM2 "CM2|a" and "CM2|b" gives "CM1|1\rCM2|a\rCM2|b".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if(this.CM1 != null)
            {
                var cM1 = CM1.GetER7(options);
                if (!string.IsNullOrEmpty(cM1))
                {
                    segments.Add(cM1);
                }
            }

            if(this.CM2 != null && this.CM2.Length > 0)
            {
                for (int i = 0; i < CM2.Length; i++)
                {
                    var cM2 = CM2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cM2))
                    {
                        segments.Add(cM2);
                    }
                }
            }


            return String.Join("\r", segments.ToArray());
        }
	}
}
