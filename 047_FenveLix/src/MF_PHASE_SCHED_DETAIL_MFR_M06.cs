/*
 * Models one group of an MFR M06 message in which both CM1 and CM2 are held as arrays.
 * ConsumeTextSegmentsForGroup reads a CM1 run and then a CM2 run from the shared stack. GetER7
 * writes every element back in that order as "\r"-separated lines. CanConsume checks one line
 * against the two tags.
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
    public class MF_PHASE_SCHED_DETAIL_MFR_M06 : AbstractGroup
    {
        
        /// <summary>
        /// Shared by all instances; the static constructor fills it once.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// CM1 is typed as an array. Its attributes mark it repeating and optional in v25 and v251,
        /// but non-repeating and required at position 13 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 CM1", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "CM1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CM1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "CM1")]
        public CM1[] CM1 { get; set; }

        /// <summary>
        /// CM2 repeats and is optional in all three listed versions, at 13, 13 and 14.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 CM2", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "CM2")]
        public CM2[] CM2 { get; set; }

        /// <summary>
        /// Both members use the array helper, because both properties are arrays. CM1 is read first
        /// because it comes first in position order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            CM1 = PopSegmentParseAndCheckRequiredArray<CM1>(availableData, options, "CM1");
            CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// Example: if CM1 is not reported required, "CM2|x" passes the second test and returns
        /// true. If CM1 is reported required, that same line returns false.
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

        static MF_PHASE_SCHED_DETAIL_MFR_M06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_PHASE_SCHED_DETAIL_MFR_M06));
        }

        /// <summary>
        /// Both arrays are walked in element order. Example: CM1 entries giving "CM1|1" and "CM1|2"
        /// and one CM2 giving "CM2|a" produce "CM1|1\rCM1|2\rCM2|a".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if(this.CM1 != null && this.CM1.Length > 0)
            {
                for (int i = 0; i < CM1.Length; i++)
                {
                    var cM1 = CM1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(cM1))
                    {
                        segments.Add(cM1);
                    }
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
