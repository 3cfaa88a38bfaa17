/*
 * Converts the patient group of a CQU_I19 message between segment objects and ER7 text, with PID
 * marked required and PD1 optional by the attributes for v2.7, v2.8 and v2.8.1. CanConsume checks
 * whether a line can open the group. ConsumeTextSegmentsForGroup fills both members from a shared
 * stack of lines, PID first and then PD1. GetER7 writes them back in the same order, joined by
 * carriage returns. The required flags come from one static dictionary per type, built once from
 * the HL7Field attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_CQU_I19 : AbstractGroup
    {
        /// <summary>
        /// Static, so every instance shares one map. The static constructor creates it empty and
        /// passes it to SetupStaticPropertyMap with this type, and MAP_OF_SEGMENT_TO_REQUIRED hands
        /// it to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("12 PID", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("13 PD1", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls receive the same stack, so the order of these two lines is the order in
            // which the members are filled from it.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Only the first three characters are compared, ignoring case, so "pid|..." also
            // matches. When PID is required for options.Version, this match alone decides the
            // answer: a line starting with "PD1" then returns false, and the PD1 check never runs.
            bool canParse = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canParse)
            {
                return canParse;
            }

            canParse = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            // This check is reached only when PID is neither required nor matched. If PD1 is
            // optional and does not match, the method falls through to false.
            if (this.IsRequired("PD1", options.Version) || canParse)
            {
                return canParse;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "PATIENT";

        static PATIENT_CQU_I19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CQU_I19));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // PID - segment is required
            if (this.PID != null)
            {
                string result = this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }

            // PD1 - segment is optional
            if (this.PD1 != null)
            {
                string result = this.PD1.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }

            // Null members and empty results are skipped, so no blank segment lines appear. With
            // only PID set, the result is PID's text alone. With both set, it is "PID...\rPD1...".
            // With neither set, it is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
