/*
 * Represents a goal group whose content is, in order, one GOL segment, repeating VAR segments,
 * nested ROLE_GOAL groups, OBX segments and nested GOAL_OBSERVATION groups. A caller first asks
 * CanConsume whether a line can start the group, then ConsumeTextSegmentsForGroup fills the slots
 * in that order from one shared stack. GetER7 reverses the process by encoding the slots in the
 * same order. One static map, filled in the static constructor, is shared by all instances and
 * reached by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {
    [DataContract()]
    public class GOAL_CQU_I19 : AbstractGroup {
        /// <summary>
        /// This is populated once by the static constructor and is read-only after that, serving
        /// every instance of the class.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember()]
        [PropertyClassification("126 GOL", 126)]
        [HL7Field(HL7Version.v27, 126, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v28, 144, HL7Repeat.False, HL7Required.True, "GOL")]
        [HL7Field(HL7Version.v281, 144, HL7Repeat.False, HL7Required.True, "GOL")]
        public GOL GOL {
            get; set;
        }
    
        [DataMember()]
        [PropertyClassification("81 VAR", 81)]
        [HL7Field(HL7Version.v27, 81, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 87, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 87, HL7Repeat.True, HL7Required.False, "VAR")]
        public VAR[] VAR {
            get; set;
        }
    
        [DataMember()]
        [PropertyClassification("128 ROLE_GOAL", 128)]
        [HL7Field(HL7Version.v27, 128, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CQU_I19")]
        [HL7Field(HL7Version.v28, 146, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CQU_I19")]
        [HL7Field(HL7Version.v281, 146, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CQU_I19")]
        public ROLE_GOAL_CQU_I19[] ROLE_GOAL {
            get; set;
        }
    
        /// <summary>
        /// The attributes list OBX as repeating and optional for v27, and as non-repeating and
        /// required for v28 and v281. The property is an array in all three.
        /// </summary>
        [DataMember()]
        [PropertyClassification("37 OBX", 37)]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX {
            get; set;
        }
    
        [DataMember()]
        [PropertyClassification("156 GOAL_OBSERVATION", 156)]
        [HL7Field(HL7Version.v28, 156, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_CQU_I19")]
        [HL7Field(HL7Version.v281, 156, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_CQU_I19")]
        public GOAL_OBSERVATION_CQU_I19[] GOAL_OBSERVATION {
            get; set;
        }

        /// <summary>
        /// Slot order here must match the segment order of the message, because every helper reads
        /// from the one stack left by the previous call. ROLE_GOAL and GOAL_OBSERVATION go through
        /// ProcessGroupArray with their nested group types.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            ROLE_GOAL = ProcessGroupArray<ROLE_GOAL_CQU_I19>(availableData, options, "ROLE_GOAL");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_CQU_I19>(availableData, options, "GOAL_OBSERVATION");
        }

        /// <summary>
        /// Walks the slots in parse order, and the first one that is required for options.Version
        /// or matches the line fixes the result. For example, when GOL is not required and the line
        /// is "var|x", the VAR test matches regardless of case and returns true. When GOL is
        /// required, that same line returns false immediately.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            var isSegment = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("GOL", options.Version) || isSegment) {
                return isSegment;
            }
            isSegment = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || isSegment) {
                return isSegment;
            }
            // This instance is used only to ask the nested group's CanConsume, then dropped.
            var groupABE = new ROLE_GOAL_CQU_I19();
            isSegment = groupABE.CanConsume(availableData, options);
            if (IsRequired("ROLE_GOAL", options.Version) || isSegment) {
                return isSegment;
            }
            isSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || isSegment) {
                return isSegment;
            }
            var groupDGD = new GOAL_OBSERVATION_CQU_I19();
            isSegment = groupDGD.CanConsume(availableData, options);
            if (IsRequired("GOAL_OBSERVATION", options.Version) || isSegment) {
                return isSegment;
            }
            // Only reached when every slot is optional for this version and none matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;}}
    
        public override string HL7ENTITY_TYPE_NAME { get { return "GOAL"; } }
    
        /// <summary>
        /// Runs once before first use of the type, so instances always find the map built. Passing
        /// typeof(GOAL_CQU_I19) ties it to this class.
        /// </summary>
        static GOAL_CQU_I19() {

            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_CQU_I19));
        }
    
        /// <summary>
        /// Encodes in parse order and leaves out null slots, empty arrays and parts whose encoding
        /// is null or empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
        List<string> elementsToEncode = new List<string>();
            if(GOL != null)
            {
                string er7 = GOL.GetER7(options);
                if(!string.IsNullOrEmpty(er7))
                {
                    elementsToEncode.Add(er7);
                }
            }
            if(VAR != null && VAR.Length > 0)
            {
                for(int _groupVARIndex = 0; _groupVARIndex < VAR.Length; _groupVARIndex++)
                {
                    // No null check is made on the entry, so every VAR element must be non-null.
                    string er7 = VAR[_groupVARIndex].GetER7(options);
                    if(!string.IsNullOrEmpty(er7))
                    {
                        elementsToEncode.Add(er7);
                    }
                }
            }
            if(ROLE_GOAL != null && ROLE_GOAL.Length > 0)
            {
                for(int _groupROLE_GOALIndex = 0; _groupROLE_GOALIndex < ROLE_GOAL.Length; _groupROLE_GOALIndex++)
                {
                    string er7 = ROLE_GOAL[_groupROLE_GOALIndex].GetER7(options);
                    if(!string.IsNullOrEmpty(er7))
                    {
                        elementsToEncode.Add(er7);
                    }
                }
            }
            if(OBX != null && OBX.Length > 0)
            {
                for(int _groupOBXIndex = 0; _groupOBXIndex < OBX.Length; _groupOBXIndex++)
                {
                    string er7 = OBX[_groupOBXIndex].GetER7(options);
                    if(!string.IsNullOrEmpty(er7))
                    {
                        elementsToEncode.Add(er7);
                    }
                }
            }
            if(GOAL_OBSERVATION != null && GOAL_OBSERVATION.Length > 0)
            {
                for(int _groupGOAL_OBSERVATIONIndex = 0; _groupGOAL_OBSERVATIONIndex < GOAL_OBSERVATION.Length; _groupGOAL_OBSERVATIONIndex++)
                {
                    string er7 = GOAL_OBSERVATION[_groupGOAL_OBSERVATIONIndex].GetER7(options);
                    if(!string.IsNullOrEmpty(er7))
                    {
                        elementsToEncode.Add(er7);
                    }
                }
            }
            // For example, a GOL encoding to "GOL|a" followed by a ROLE_GOAL encoding to "ROL|b"
            // gives "GOL|a\rROL|b". An empty list gives an empty string.
            return string.Join("\r", elementsToEncode.ToArray());
        }
    }
}
