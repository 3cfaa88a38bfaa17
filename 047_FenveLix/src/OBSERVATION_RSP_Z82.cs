/*
 * Holds an observation group made of one OBX segment and its NTE comment segments, and converts it
 * between ER7 segment lines and objects. CanConsume decides from the next raw line whether the
 * group can begin there. ConsumeTextSegmentsForGroup then pops the OBX, followed by the NTE lines,
 * from the parser's stack. GetER7 rebuilds the text from whichever segments are set. The
 * segment-to-required map the base class reads is built once per type in the static constructor.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_RSP_Z82 : AbstractGroup {
        
        /// <summary>
        /// One map for the whole type, created and filled by the static constructor before any
        /// instance can read it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// No listed version, v24 through v281, flags OBX as required, so a group of this type may
        /// consist of NTE lines alone.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("76 OBX", 76)]
        [HL7Field(HL7Version.v24, 76, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "OBX")]
        public OBX OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("17 NTE", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // These calls follow the group layout: the single OBX first, then every NTE that comes
            // after it.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // If IsRequired reports OBX as optional, this branch fires only on an OBX line and
            // returns true; any other line falls through to the NTE test.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Case is ignored, so a line such as "nte|1||text" matches and the group can start on
            // a comment; a line with neither prefix returns false below.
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
        static OBSERVATION_RSP_Z82() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RSP_Z82));
        }
        
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.OBX != null) {
                string OBX_ER7 = this.OBX.GetER7(options);
                if (!String.IsNullOrEmpty(OBX_ER7)) {
                    segments.Add(OBX_ER7);
                }
            }
            // A null or empty NTE array adds nothing. Otherwise each NTE keeps its array position
            // after the OBX, and any that render as an empty string are dropped.
            if (((this.NTE != null) 
                        && (0 != this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTE_ER7)) {
                        segments.Add(NTE_ER7);
                    }
                }
            }
            // Carriage returns separate segments with none at the end, so an OBX alone yields just
            // its own text.
            return String.Join("\r", segments.ToArray());
        }
    }
}
