/*
 * Reads and writes one HL7 group made of a single SCH segment followed by optional repeating
 * RESOURCES_CCI_I22 subgroups, with attributes only for v27, v28 and v281. CanConsume checks for
 * an SCH prefix and otherwise asks a throwaway subgroup instance. ConsumeTextSegmentsForGroup pops
 * SCH from the shared stack and then passes the stack to the subgroup parser. GetER7 writes SCH
 * and each subgroup's text back in that order, joined by carriage returns. A static required map,
 * built once, is shared by all instances.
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
        APPOINTMENT_HISTORY_CCI_I22: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// SCH is required and single in every listed version, so the group must open with exactly
        /// one SCH.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "SCH")]
        [PropertyClassification(new string[]{"15 SCH"}, 15)]
        
        public SCH SCH { get; set; }

        /// <summary>
        /// The classification and parse name is RESOURCES, while the attributes carry the type name
        /// RESOURCES_CCI_I22.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "RESOURCES_CCI_I22")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "RESOURCES_CCI_I22")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "RESOURCES_CCI_I22")]
        [PropertyClassification(new string[]{"16 RESOURCES"}, 16)]
        
        public RESOURCES_CCI_I22[] RESOURCES { get; set; }


        /// <summary>
        /// SCH has to be taken before the subgroups, since GetER7 and the attribute order both
        /// place it first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
            RESOURCES = ProcessGroupArray<RESOURCES_CCI_I22>(availableData, options, "RESOURCES");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // When SCH is required, which every listed version marks, the result depends only on
            // whether the text starts with SCH, ignoring case.
            if (IsRequired("SCH", options.Version) | availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
            // A new subgroup instance exists only to call its instance CanConsume; it is dropped
            // once this method returns.
            RESOURCES_CCI_I22 RESOURCESCanConsumeTestInstance = new RESOURCES_CCI_I22();
            if (IsRequired("RESOURCES", options.Version) | RESOURCESCanConsumeTestInstance.CanConsume(availableData, options)) return RESOURCESCanConsumeTestInstance.CanConsume(availableData, options);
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
            get { return "APPOINTMENT_HISTORY"; }

        }

        /// <summary>
        /// Filling the static map here means IsRequired sees a complete map from the first call on.
        /// </summary>
        static APPOINTMENT_HISTORY_CCI_I22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APPOINTMENT_HISTORY_CCI_I22));
        }

        /// <summary>
        /// For SCH "SCH|a" and two resource subgroups producing "AIS|b" and "AIS|c", the result is
        /// "SCH|a\rAIS|b\rAIS|c". Empty subgroup output is skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if (SCH != null)
            {
                string segment = SCH.GetER7(options);
                if (!String.IsNullOrEmpty(segment))
                {
                    result.Add(segment);
                }
            }
            
            if (RESOURCES != null && RESOURCES.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < RESOURCES.Length; arrayIndex++)
                {
                    string segment = RESOURCES[arrayIndex].GetER7(options);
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
