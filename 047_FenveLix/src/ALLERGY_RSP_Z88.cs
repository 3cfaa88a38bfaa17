/*
 * Reads and writes one HL7 group of repeating AL1 segments, followed by optional repeating
 * VISIT_RSP_Z88 subgroups. CanConsume checks the AL1 prefix and then asks a throwaway
 * VISIT_RSP_Z88 instance whether the text can start a visit. ConsumeTextSegmentsForGroup pops the
 * AL1 segments and then hands the rest of the shared stack to the subgroup parser. GetER7 writes
 * the AL1 texts followed by each visit's own ER7 text, all joined by carriage returns. A static
 * required map, filled once, is shared by all instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace FenveLix
{
    [DataContract]
    public class
        ALLERGY_RSP_Z88: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// AL1 is repeating and required in every listed version, so a valid group begins with at
        /// least one AL1.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "AL1")]
        [PropertyClassification(new string[]{"22 AL1"}, 22)]
        
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// The attributes name the type VISIT_RSP_Z88, while the classification, and the name used
        /// when parsing, is VISIT. VISIT is optional throughout and flagged non-repeating for v28
        /// and v281, yet the property stays an array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z88")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z88")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z88")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z88")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "VISIT_RSP_Z88")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "VISIT_RSP_Z88")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "VISIT_RSP_Z88")]
        [PropertyClassification(new string[]{"24 VISIT"}, 24)]
        
        public VISIT_RSP_Z88[] VISIT { get; set; }


        /// <summary>
        /// Segments are read with the segment helper and nested groups with the group helper. Here
        /// the name string is "VISIT", the property name, not the type name in the attributes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            VISIT = ProcessGroupArray<VISIT_RSP_Z88>(availableData, options, "VISIT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (IsRequired("AL1", options.Version) | availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            // CanConsume is an instance method, so a fresh subgroup is created only to ask it. Its
            // own static map is set up by its type's static constructor.
            VISIT_RSP_Z88 VISITCanConsumeTestInstance = new VISIT_RSP_Z88();
            // Because | does not short-circuit, the subgroup's CanConsume can run twice with the
            // same text. If VISIT is required, the subgroup's answer is returned as-is.
            if (IsRequired("VISIT", options.Version) | VISITCanConsumeTestInstance.CanConsume(availableData, options)) return VISITCanConsumeTestInstance.CanConsume(availableData, options);
			return false;
		}
        

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "ALLERGY"; }

        }

        /// <summary>
        /// The map is filled once for this type before any instance uses IsRequired.
        /// </summary>
        static ALLERGY_RSP_Z88()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ALLERGY_RSP_Z88));
        }

        /// <summary>
        /// AL1 texts come first, then the joined text of each visit subgroup. A visit's GetER7 can
        /// itself contain "\r" separators, so its text is added as one list item.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if (AL1 != null && AL1.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < AL1.Length; arrayIndex++)
                {
                    string segment = AL1[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            if (VISIT != null && VISIT.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < VISIT.Length; arrayIndex++)
                {
                    string segment = VISIT[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            return String.Join("\r", result.ToArray());
        }
    }
}
