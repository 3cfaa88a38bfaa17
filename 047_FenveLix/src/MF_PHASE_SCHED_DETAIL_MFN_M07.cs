/*
 * Models one group of an MFN M07 message: a CM1 segment with repeating CM2 segments after it.
 * Unlike the M04 and M06 groups, CM1 has an HL7Field attribute only for v23, and CM2's positions
 * differ. CanConsume checks a single line. ConsumeTextSegmentsForGroup reads CM1 and then CM2 from
 * the shared stack. GetER7 writes them back in the same order.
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
    public class MF_PHASE_SCHED_DETAIL_MFN_M07 : AbstractGroup
    {
        
        /// <summary>
        /// Filled once by the static constructor and shared by all instances of this class.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This is the only HL7Field attribute on CM1, and it names v23.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 CM1", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "CM1")]
        public CM1 CM1 { get; set; }

        /// <summary>
        /// CM2 repeats and is optional. It sits at position 11 in v23, 8 in v24, 7 in v25 and v251,
        /// and 8 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 CM2", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        public CM2[] CM2 { get; set; }

        /// <summary>
        /// CM1 is read first, then the CM2 run, from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            CM1 = PopSegmentParseAndCheckRequired<CM1>(availableData, options, "CM1");
            CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// If CM1 is reported required, any line not starting with "CM1" (case ignored) is refused
        /// at once. Otherwise a line starting with "CM2" is accepted.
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
        
        public override string HL7ENTITY_TYPE_NAME => "MF_PHASE_SCHED_DETAIL";

        /// <summary>
        /// Runs once per type before first use, so the map is complete before any instance reads
        /// it.
        /// </summary>
        static MF_PHASE_SCHED_DETAIL_MFN_M07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_PHASE_SCHED_DETAIL_MFN_M07));
        }

        /// <summary>
        /// Example: CM1 null and one CM2 giving "CM2|z" results in "CM2|z". With neither member set
        /// the result is "".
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
