/*
 * Reads and writes one HL7 group made of a single SCH segment followed by optional repeating
 * RESOURCES_CCM_I21 subgroups, with attributes only for v27, v28 and v281. CanConsume checks for
 * an SCH prefix and otherwise asks a throwaway subgroup instance. ConsumeTextSegmentsForGroup
 * takes SCH from the shared stack and then lets the subgroup parser take what follows. GetER7
 * emits SCH and then each subgroup's text, joined by carriage returns. The required map is static,
 * built once in the static constructor, and shared by all instances.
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
        APPOINTMENT_HISTORY_CCM_I21: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// SCH is required and non-repeating in all three listed versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "SCH")]
        [PropertyClassification(new string[]{"13 SCH"}, 13)]
        
        public SCH SCH { get; set; }

        /// <summary>
        /// Resources are optional and repeating. The parse name RESOURCES matches the property,
        /// while the attribute carries the type name RESOURCES_CCM_I21.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_CCM_I21")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_CCM_I21")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_CCM_I21")]
        [PropertyClassification(new string[]{"14 RESOURCES"}, 14)]
        
        public RESOURCES_CCM_I21[] RESOURCES { get; set; }


        /// <summary>
        /// The order matters: SCH is popped first, then any number of resource subgroups, mirroring
        /// the output order of GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
            RESOURCES = ProcessGroupArray<RESOURCES_CCM_I21>(availableData, options, "RESOURCES");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // With SCH required, as all listed versions mark it, this line settles the answer.
            // Text such as "AIG|..." returns false here, before the subgroup is asked.
            if (IsRequired("SCH", options.Version) | availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
            // The subgroup instance is created only to call its CanConsume; both operands of the |
            // on the next line run, so its check can execute twice.
            RESOURCES_CCM_I21 RESOURCESCanConsumeTestInstance = new RESOURCES_CCM_I21();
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
        /// Passing this type fills the shared static map once, before any instance checks required
        /// segments.
        /// </summary>
        static APPOINTMENT_HISTORY_CCM_I21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APPOINTMENT_HISTORY_CCM_I21));
        }

        /// <summary>
        /// SCH text comes first, then each non-empty subgroup text. A subgroup's text may already
        /// contain "\r" between its own segments, and is added as a single entry.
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
