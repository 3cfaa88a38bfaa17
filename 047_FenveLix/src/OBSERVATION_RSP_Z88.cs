/*
 * Carries one OBX observation segment and the NTE comment segments after it, reading them from ER7
 * text and writing them back. Parsing runs in two steps: CanConsume checks whether the next raw
 * line can begin this group, then ConsumeTextSegmentsForGroup pops the OBX and the following NTE
 * lines off the parser's stack. GetER7 turns the set segments back into carriage-return-separated
 * text. The static map of segment keys to required flags is built once, in the static constructor,
 * and shared by all instances.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_RSP_Z88 : AbstractGroup {
        
        /// <summary>
        /// Filled once for this type by the static constructor and only read afterwards, via
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is optional in every listed version from v24 to v281, so an NTE line can open this
        /// group by itself.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("76 OBX", 76)]
        [HL7Field(HL7Version.v24, 76, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 49, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.False, "OBX")]
        public OBX OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("17 NTE", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "NTE")]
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
            // The OBX must be taken before the NTE lines, since the calls run in the order the
            // segments appear in the group.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // With OBX optional, an OBX line returns true here and any other line moves on to the
            // NTE test; if OBX were required, a non-OBX line would stop here with false.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // An NTE line such as "NTE|1||remark" opens the group without an OBX; a line matching
            // neither prefix returns false below.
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
        static OBSERVATION_RSP_Z88() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RSP_Z88));
        }
        
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.OBX != null) {
                string OBX_ER7 = this.OBX.GetER7(options);
                if (!String.IsNullOrEmpty(OBX_ER7)) {
                    segments.Add(OBX_ER7);
                }
            }
            // Null and empty arrays are skipped alike. NTE segments follow the OBX in array order,
            // and those that render empty are left out.
            if (((this.NTE != null) 
                        && (0 != this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTE_ER7)) {
                        segments.Add(NTE_ER7);
                    }
                }
            }
            // Joined with "\r" between segments only; with OBX null and no NTEs, the result is an
            // empty string.
            return String.Join("\r", segments.ToArray());
        }
    }
}
