/*
 * Represents an observation group of one OBX segment plus any NTE notes, and parses it from and
 * writes it back to ER7 text. A parser tests each candidate line with CanConsume. When that
 * returns true, it lets ConsumeTextSegmentsForGroup take the OBX and then the run of NTE lines
 * from the top of its stack. GetER7 reverses the process by concatenating the rendered segments. A
 * required-flag map keyed by segment, built once per type, is the only shared state and reaches
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_RSP_Z86 : AbstractGroup {
        
        /// <summary>
        /// Static, so every OBSERVATION_RSP_Z86 instance reads the same map; it is only written in
        /// the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Every listed version marks OBX as not required and not repeating, which is why OBX is a
        /// single object while NTE is an array.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("83 OBX", 83)]
        [HL7Field(HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 51, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.False, "OBX")]
        public OBX OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("16 NTE", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // The single OBX is read first and the NTE lines second, matching the segment order of
            // the group.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // When OBX counts as required, the answer depends on the OBX prefix alone; e.g.
            // "NTE|1" returns false and the group is not opened.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if ((this.IsRequired("NTE", options.Version) || possibleNotesAndCommentsForObservationDataType)) {
                // Only reached for a non-OBX line with OBX optional; an NTE line opens the group,
                // and a line starting with anything else returns false.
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
        static OBSERVATION_RSP_Z86() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing this type lets the shared setup fill the map for this group class only.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RSP_Z86));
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
            // The result has no leading or trailing carriage return; e.g. one OBX "OBX|1" and an
            // NTE "NTE|1" give "OBX|1\rNTE|1".
            return String.Join("\r", segments.ToArray());
        }
    }
}
