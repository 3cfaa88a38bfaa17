/*
 * Models an observation group of one OBX segment and its NTE comments, and converts it between ER7
 * text and objects. The attributes mark OBX as required in every listed version, v23 through v26.
 * A parser asks CanConsume whether the next raw line can open the group, then calls
 * ConsumeTextSegmentsForGroup, which pops the OBX and then the NTE lines off its stack. GetER7
 * joins the segments' own text back together. The required-flag map the base class consults is
 * built once for the type in the static constructor and shared by all instances.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_VXR_V03 : AbstractGroup {
        
        /// <summary>
        /// Static and shared by every instance; the static constructor fills it before the type is
        /// first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is required and non-repeating in each listed version, while the NTE property below
        /// is optional and repeating.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("44 OBX", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("47 NTE", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // The single OBX is popped before the NTE lines, in the order the group defines them.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            // Required Segment OBX
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // The check ignores case, so "obx|1" also matches. While OBX is required, any non-OBX
            // line returns false here, so an NTE line cannot open this group.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // This test runs only when OBX is optional for the version and the line is not OBX.
            if ((this.IsRequired("NTE", options.Version) || possibleNotesAndCommentsForObservationDataType)) {
                return possibleNotesAndCommentsForObservationDataType;
            }
            return false;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "OBSERVATION";
            }
        }
        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static OBSERVATION_VXR_V03() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_VXR_V03));
        }
        
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.OBX != null) {
                string OBX_ER7 = this.OBX.GetER7(options);
                if (!String.IsNullOrEmpty(OBX_ER7)) {
                    segments.Add(OBX_ER7);
                }
            }
            if (((this.NTE != null) 
                        && (0 != this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTE_ER7)) {
                        segments.Add(NTE_ER7);
                    }
                }
            }
            // Segments are separated by "\r" with none at the end; e.g. "OBX|1" plus "NTE|1" gives
            // "OBX|1\rNTE|1", and nothing set gives an empty string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
