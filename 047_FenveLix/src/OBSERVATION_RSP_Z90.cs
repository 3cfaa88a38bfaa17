/*
 * Represents an observation group in which both OBX and NTE may repeat, and converts it between
 * ER7 text and objects. CanConsume looks at the next raw line to decide whether the group can
 * start there. ConsumeTextSegmentsForGroup then pops the OBX lines and, after them, the NTE lines
 * from the parser's stack into two arrays. GetER7 writes all the OBX text first, then all the NTE
 * text. A static required-flag map, built once per type by the static constructor, is shared by
 * all instances and read by the base class.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_RSP_Z90 : AbstractGroup {
        
        /// <summary>
        /// A single map per type, built by the static constructor and only read after that.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is flagged as repeating from v25 on but not in v24; the property is an array either
        /// way, and no listed version marks it required.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("45 OBX", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("22 NTE", 22)]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // Unlike the other observation groups, OBX goes through the array helper here, so
            // several OBX lines can be collected before the NTE lines are read.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // An OBX line returns true here when OBX is optional; any other line falls through to
            // the NTE test.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // An NTE line can open the group with no OBX before it; a line matching neither prefix
            // gets false below.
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
        static OBSERVATION_RSP_Z90() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RSP_Z90));
        }
        
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            // Each OBX is written in array order, and any whose text is empty is left out so that
            // no blank segment appears.
            if (((this.OBX != null) 
                        && (0 != this.OBX.Length))) {
                for (int i = 0; (i < this.OBX.Length); i = (i + 1)) {
                    string OBX_ER7 = this.OBX[i].GetER7(options);
                    if (!String.IsNullOrEmpty(OBX_ER7)) {
                        segments.Add(OBX_ER7);
                    }
                }
            }
            // NTE text always comes after every OBX, whatever order they had in the source
            // message.
            if (((this.NTE != null) 
                        && (0 != this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTE_ER7)) {
                        segments.Add(NTE_ER7);
                    }
                }
            }
            // E.g. OBX "OBX|1" and "OBX|2" with NTE "NTE|1" give "OBX|1\rOBX|2\rNTE|1"; with both
            // arrays null or empty the result is an empty string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
