/*
 * Holds a goal-observation group made of repeating OBX segments followed by repeating PRT
 * segments. CanConsume decides from one line whether the group may start, and
 * ConsumeTextSegmentsForGroup reads OBX then PRT from a shared stack. GetER7 encodes them back in
 * the same order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {
    [DataContract()]
    public class GOAL_OBSERVATION_CCI_I22 : AbstractGroup {
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The attributes mark OBX repeating and optional for v27, and non-repeating and required
        /// for v28 and v281. PRT has attributes only for v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("30 OBX", 30)]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX {
            get; set;
        }
    
        [DataMember()]
        [PropertyClassification("32 PRT", 32)]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT {
            get; set;
        }

        /// <summary>
        /// OBX is read before PRT from the same stack, matching their expected order in the
        /// message.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Returns at the first slot that is required for options.Version or matches the line. For
        /// example, if OBX is required, a line "PRT|..." gives false without testing PRT, while
        /// "obx|1" gives true because case is ignored.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            var isSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || isSegment) {
                return isSegment;
            }
            isSegment = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || isSegment) {
                return isSegment;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;}}
    
        public override string HL7ENTITY_TYPE_NAME { get { return "GOAL_OBSERVATION"; } }
    
        /// <summary>
        /// Builds the shared map once, before any instance uses it.
        /// </summary>
        static GOAL_OBSERVATION_CCI_I22() {

            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_CCI_I22));
        }
    
        public override string GetER7(HL7ParserOptions options) {
        List<string> elementsToEncode = new List<string>();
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
            if(PRT != null && PRT.Length > 0)
            {
                for(int _groupPRTIndex = 0; _groupPRTIndex < PRT.Length; _groupPRTIndex++)
                {
                    string er7 = PRT[_groupPRTIndex].GetER7(options);
                    if(!string.IsNullOrEmpty(er7))
                    {
                        elementsToEncode.Add(er7);
                    }
                }
            }
            // Every array element must be non-null, because the loops above dereference each one.
            // Non-empty parts are joined by "\r", so one OBX "OBX|1" and one PRT "PRT|2" give
            // "OBX|1\rPRT|2", and no parts give an empty string.
            return string.Join("\r", elementsToEncode.ToArray());
        }
    }
}
