/*
 * Holds the PROCEDURE group of an ADT_A06 message, one PR1 segment and any number of ROL segments,
 * and moves it between segment lines and ER7 text. CanConsume tests whether a line can start the
 * group, ConsumeTextSegmentsForGroup fills PR1 then ROL from a shared stack of lines, and GetER7
 * writes them back joined by carriage returns. The attributes mark PR1 required and single, and
 * ROL optional and repeating, in each listed version from v23 to v281.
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
    public class PROCEDURE_ADT_A06 : AbstractGroup
    {
        /// <summary>
        /// One dictionary per class, shared by all instances and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED; the static constructor creates it empty and passes it to
        /// SetupStaticPropertyMap once.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static PROCEDURE_ADT_A06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_ADT_A06));
        }

        // SegmentName: PR1 MinLength: 0
        /// <summary>
        /// PR1 - The PROCEDURE Segment consists of PR1, ROL.
        /// Trigger Event: ADT_A06
        /// </summary>
        [DataMember()]
    [PropertyClassification(new string[] { "47 PR1" }, 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 { get; set; }

        // SegmentName: ROL MinLength: 0
        /// <summary>
        /// ROL - The PROCEDURE Segment consists of PR1, ROL.
        /// Trigger Event: ADT_A06
        /// </summary>
        [DataMember()]
    [PropertyClassification(new string[] { "50 ROL" }, 50)]
        [HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }



        /// <summary>
        /// PR1 is read before ROL because both calls draw on the same stack; GetER7 writes them
        /// back in that order.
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
            // If PR1 is required for options.Version, PR1 alone decides, so a line "ROL|..."
            // returns false and ROL is never tested. The prefix test ignores case, so "pr1|..."
            // also matches.
            if (IsRequired("PR1", options.Version) || can_consume) { return can_consume; }
            can_consume = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            // Reached only when PR1 is optional here and the line is not PR1.
            if (IsRequired("ROL", options.Version) || can_consume) { return can_consume; }
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PROCEDURE";

        /// <summary>
        /// Joins PR1, then each ROL in order, with "\r" between segments. Example: "PR1|1", "ROL|a"
        /// and an empty ROL give "PR1|1\rROL|a"; with nothing set the result is "".
        /// </summary>
        public override string GetER7(
            HL7ParserOptions options)
        {
            var str_array = new List<string>();
            if (PR1 != null)
            {
                var er7 = PR1.GetER7(options);
                // Empty output is dropped so no blank segment sits between separators.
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
