/*
 * Carries the PROCEDURE group of an ADT_A07 message: one PR1 segment followed by optional
 * repeating ROL segments, parsed from a stack of segment lines and rendered back to ER7.
 * CanConsume checks whether a line can open the group, ConsumeTextSegmentsForGroup takes PR1 and
 * then ROL, and GetER7 joins them with carriage returns. The HL7Field attributes list only v23 and
 * v231.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PROCEDURE_ADT_A07 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Runs once per class before first use, so the map is built before any instance reads it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PROCEDURE_ADT_A07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADT_A07));
        }

        // SegmentName: PR1 MinLength: 0
        /// <summary>
        /// PR1 - The PROCEDURE Segment consists of PR1, ROL.
        /// Trigger Event: ADT_A07
        /// </summary>
        [DataMember()]
    [PropertyClassification(new string[] { "47 PR1" }, 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        // SegmentName: ROL MinLength: 0
        /// <summary>
        /// ROL - The PROCEDURE Segment consists of PR1, ROL.
        /// Trigger Event: ADT_A07
        /// </summary>
        [DataMember()]
    [PropertyClassification(new string[] { "50 ROL" }, 50)]
        [HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }



        /// <summary>
        /// Takes PR1 before ROL from the shared stack, matching the order GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool can_consume;
            can_consume = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
            // A required PR1 settles the answer, so "ROL|..." yields false without the ROL test;
            // case is ignored, so "pr1|" matches.
            if (IsRequired("PR1", options.Version) || can_consume) { return can_consume; }
            can_consume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Only an optional PR1 lets a ROL line open the group.
            if (IsRequired("ROL", options.Version) || can_consume) { return can_consume; }
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PROCEDURE";

        /// <summary>
        /// Example: PR1 "PR1|x" and ROLs "ROL|a" and "ROL|b" give "PR1|x\rROL|a\rROL|b". Null or
        /// empty segment output is skipped, so with nothing set the result is an empty string.
        /// </summary>
        public override string GetER7(
            HL7ParserOptions options)
        {
            var str_array = new List<string>();
            if (PR1 != null)
            {
                var er7 = PR1.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    str_array.Add(er7);
                }
            }
            if (ROL != null && ROL.Length > 0)
            {
                for (int i = 0; i < ROL.Length; i++)
                {
                    var er7 = ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        str_array.Add(er7);
                    }
                }
            }
            return string.Join("\r", str_array.ToArray());
        }
    }
}
