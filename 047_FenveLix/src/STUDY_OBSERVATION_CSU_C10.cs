/*
 * Holds the same ORC, OBR and OBX structure as the C09 group, but declares positions and flags for
 * v23 only. Parsing order, the CanConsume walk and ER7 output work the same way as in C09: ORC
 * optional, OBR required, and OBX required and repeating, written in that order and joined by
 * carriage returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContract]
    public class STUDY_OBSERVATION_CSU_C10 : AbstractGroup
    {
        /// <summary>
        /// This class has its own static map, separate from the C09 class's, filled once by this
        /// class's static constructor from this type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
        [PropertyClassification("30 ORC", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "ORC")]
        public ORC ORC { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("32 OBR", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        /// <summary>
        /// The v23 attribute marks OBX both repeating and required, matching the array type.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("34 OBX", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }




        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        /// <summary>
        /// For v23, if IsRequired reports ORC optional and OBR required, a line starting with ORC
        /// or OBR returns true, and anything else returns false at the OBR block. For a version
        /// with no attribute here, the outcome depends on what IsRequired reports for it.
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
        /// <summary>
        /// This is the same name the C09 group returns, so this value alone does not tell the two
        /// classes apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "STUDY_OBSERVATION"; } }
        static STUDY_OBSERVATION_CSU_C10()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_OBSERVATION_CSU_C10));
        }




        /// <summary>
        /// Writes ORC, OBR, then each OBX in turn, leaving out null parts and empty texts, and
        /// joins the rest with "\r".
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

            return string.Join("\r", segments.ToArray());
        }


    }
}
