/*
 * Models one group of an MFN M06 message: one CM1 segment and then zero or more CM2 segments. The
 * CM1 and CM2 attribute tables match the M04 group exactly. CanConsume tests whether a single line
 * can begin the group. ConsumeTextSegmentsForGroup reads CM1 and then the CM2 run from the shared
 * stack. GetER7 writes the members back in the same order as "\r"-separated lines.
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
    public class MF_PHASE_SCHED_DETAIL_MFN_M06 : AbstractGroup
    {
        
        /// <summary>
        /// Static, shared by every instance of this class, and filled once when the type is first
        /// used.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required in every listed version; the position is 8 up to v251 and 9 from v26 on.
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
        /// Repeating and optional. The position runs 9, 11, 11, 9, 9 across v23 to v251, then stays
        /// at 10 from v26.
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
        /// The order matters because both calls take from one stack and CM2 follows CM1 in every
        /// version.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            CM1 = PopSegmentParseAndCheckRequired<CM1>(availableData, options, "CM1");
            CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// The first member that is reported required, or whose tag starts the line, decides the
        /// result. An empty line starts with neither tag, so it gives false unless a required check
        /// is hit first, and that check also fails.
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
        /// This is the same string the M04 and M07 variants return, so it does not tell the
        /// variants apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MF_PHASE_SCHED_DETAIL";

        /// <summary>
        /// The map is ready before any instance reads it, because a static constructor runs before
        /// first use.
        /// </summary>
        static MF_PHASE_SCHED_DETAIL_MFN_M06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_PHASE_SCHED_DETAIL_MFN_M06));
        }

        /// <summary>
        /// Null members and empty strings are skipped, so a group with only CM1 set to "CM1|1"
        /// serialises to "CM1|1" with no trailing "\r".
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
