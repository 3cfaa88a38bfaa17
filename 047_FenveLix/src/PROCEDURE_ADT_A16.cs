/*
 * Holds the PROCEDURE group of an ADT_A16 message: one PR1 segment and any number of ROL segments
 * after it, parsed from a stack of segment lines and written back as ER7. CanConsume checks
 * whether a line can start the group, ConsumeTextSegmentsForGroup fills PR1 and then ROL, and
 * GetER7 joins their output with carriage returns. PR1 is tagged for v25 through v281 and ROL for
 * v24 through v281, with PR1 required and single and ROL optional and repeating.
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
    public class PROCEDURE_ADT_A16 : AbstractGroup
    {
        /// <summary>
        /// One static dictionary per class, created empty by the static constructor and passed once
        /// to SetupStaticPropertyMap; MAP_OF_SEGMENT_TO_REQUIRED returns it to every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PROCEDURE_ADT_A16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADT_A16));
        }

        // SegmentName: PR1 MinLength: 0
        /// <summary>
        /// PR1 - The PROCEDURE Segment consists of PR1, ROL.
        /// Trigger Event: ADT_A16
        /// </summary>
        [DataMember()]
    [PropertyClassification(new string[] { "18 PR1" }, 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        // SegmentName: ROL MinLength: 0
        /// <summary>
        /// ROL - The PROCEDURE Segment consists of PR1, ROL.
        /// Trigger Event: ADT_A16
        /// </summary>
        [DataMember()]
    [PropertyClassification(new string[] { "9 ROL" }, 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }



        /// <summary>
        /// PR1 is read before ROL because both calls share the stack; GetER7 writes them in the
        /// same order.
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
            // The prefix test ignores case. When PR1 is required for options.Version, this line
            // ends the check, so "ROL|..." returns false.
            if (IsRequired("PR1", options.Version) || can_consume) { return can_consume; }
            can_consume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Reached only when PR1 is optional and the line is not PR1.
            if (IsRequired("ROL", options.Version) || can_consume) { return can_consume; }
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PROCEDURE";

        /// <summary>
        /// Builds "PR1|x\rROL|a" from PR1 "PR1|x" and ROLs "ROL|a" and "". Segments with null or
        /// empty output are skipped, and no trailing "\r" is added.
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
