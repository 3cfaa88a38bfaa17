/*
 * Models the STUDY_OBSERVATION group of a CSU C09 message: an ORC segment required only in v28 and
 * v281, a required OBR, and required OBX segments, each with positions that vary by version.
 * CanConsume checks a line against ORC, OBR and OBX in turn. ConsumeTextSegmentsForGroup fills
 * ORC, OBR and OBX in that order from the shared stack, and GetER7 writes them back in the same
 * order separated by carriage returns. The static map, filled once in the static constructor,
 * supplies the required flags consulted for the version in the options.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContract]
    public class STUDY_OBSERVATION_CSU_C09 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// ORC is optional from v23 through v27 and required only from v28. In the earlier
        /// versions, CanConsume moves past ORC when the line does not start with it.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 ORC", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// OBR is required in every listed version, with a position that moves from 32 down to 19
        /// and back up to 25.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("32 OBR", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        /// <summary>
        /// This property is an array in all versions, although from v27 the attribute marks OBX as
        /// non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("34 OBX", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }




        /// <summary>
        /// ORC and OBR each take the single-segment helper and OBX the array one. Every call works
        /// on what the previous call left on the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// Example: if IsRequired reports ORC optional and OBR required, "OBR|..." returns true at
        /// the second block, while "OBX|..." returns false there because OBR is required and does
        /// not match. When ORC is reported required, as the v28 and v281 attributes mark it, only a
        /// line starting with ORC can open the group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {bool matches = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || matches)
                return matches;
            }
            { bool matches = availableData.StartsWith("OBR", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("OBR", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("OBX", options.Version) || matches)
                    return matches;
            }
            return false;

        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "STUDY_OBSERVATION"; } }
        static STUDY_OBSERVATION_CSU_C09()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_OBSERVATION_CSU_C09));
        }




        /// <summary>
        /// Output follows the parse order of ORC, OBR, then each OBX. Null parts and empty texts
        /// are left out, and an empty group yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (ORC != null)
            {
                string text = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(text))
                {
                    segments.Add(text);
                }
            }

            if (OBR != null)
            {
                string text = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(text))
                {
                    segments.Add(text);
                }
            }

            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string text = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            // Example: ORC null, OBR giving "OBR|1", and two OBX giving "OBX|1" and "OBX|2"
            // produce "OBR|1\rOBX|1\rOBX|2".
            return string.Join("\r", segments.ToArray());
        }


    }
}
