/*
 * Models one OBSERVATION group of an HL7 message, an OBX segment followed by repeating NTE
 * segments, and converts it between ER7 text and objects. A parser first asks CanConsume whether
 * the next raw segment line can open the group. If it can, the parser calls
 * ConsumeTextSegmentsForGroup, which pops the OBX and then the NTE lines off the shared stack.
 * GetER7 goes the other way and joins the text of each segment that is set. A static map from
 * segment keys to required flags is built once for the type and shared by all instances.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_RSP_K31 : AbstractGroup {
        
        /// <summary>
        /// Shared by all instances of this type; filled once by the static constructor and
        /// afterwards only read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is flagged required only for v27, v28 and v281, so for v25 to v26 the group may open
        /// on an NTE line if IsRequired reports OBX as optional.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("47 OBX", 47)]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 59, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("12 NTE", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // OBX is popped before the NTE lines so that the calls match the order the segments
            // take inside the group.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            // Required Segment OBX
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // The comparison is case-insensitive and looks only at the start of the line. When OBX
            // is required, only an OBX line can open the group and NTE is never tested; e.g.
            // "NTE|1||note" returns false here.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Reached only when OBX is optional and the line is not OBX; "NTE|1||note" then
            // passes, starting a group that has no OBX.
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
        static OBSERVATION_RSP_K31() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RSP_K31));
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
            // Segments are joined with a carriage return and none trails; e.g. "OBX|1", "NTE|1"
            // and "NTE|2" give "OBX|1\rNTE|1\rNTE|2", and a group with nothing set gives an empty
            // string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
