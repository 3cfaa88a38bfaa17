/*
 * Represents the observation group of one OBX segment followed by repeating NTE comments, and
 * converts it between ER7 segment text and objects. OBX is flagged as required in every listed
 * version, v23 through v281. CanConsume decides whether the next raw line can begin the group.
 * ConsumeTextSegmentsForGroup then pops the OBX, and after it the NTE lines, from the parser's
 * stack. GetER7 rebuilds the text from the segments that are set. A static map of segment keys to
 * required flags, built once per type, is the only state shared between instances.
 */
namespace FenveLix {
    using WelriFen.DataTypes;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    
    
    [DataContractAttribute()]
    public class OBSERVATION_VXU_V04 : AbstractGroup {
        
        /// <summary>
        /// Built once by the static constructor and only read afterwards; every instance of this
        /// type sees the same map through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// OBX is marked required and non-repeating in each of the nine listed versions; NTE below
        /// is optional and repeating in all of them.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("39 OBX", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("42 NTE", 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get;
            set;
        }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // The OBX is read first and the NTE lines second; reversing the calls would break the
            // order the group expects in the text.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Group: OBSERVATION
            // Required Segment OBX
            bool possibleObservationDataType = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // With OBX required, the result is simply whether the line starts with OBX, ignoring
            // case; e.g. "NTE|1||comment" gives false, and the NTE test is skipped.
            if ((this.IsRequired("OBX", options.Version) || possibleObservationDataType)) {
                return possibleObservationDataType;
            }
            // NTE Segment NTE
            bool possibleNotesAndCommentsForObservationDataType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Reached only when OBX is optional and the line is not an OBX line; an NTE line then
            // opens the group.
            if ((this.IsRequired("NTE", options.Version) || possibleNotesAndCommentsForObservationDataType)) {
                return possibleNotesAndCommentsForObservationDataType;
            }
            // Neither prefix matched and neither segment counted as required, so the line belongs
            // elsewhere.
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
        static OBSERVATION_VXU_V04() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_VXU_V04));
        }
        
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if (this.OBX != null) {
                string OBX_ER7 = this.OBX.GetER7(options);
                if (!String.IsNullOrEmpty(OBX_ER7)) {
                    segments.Add(OBX_ER7);
                }
            }
            // A null or empty NTE array adds nothing; otherwise each NTE follows the OBX in array
            // order, and any whose text is empty is dropped.
            if (((this.NTE != null) 
                        && (0 != this.NTE.Length))) {
                for (int i = 0; (i < this.NTE.Length); i = (i + 1)) {
                    string NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTE_ER7)) {
                        segments.Add(NTE_ER7);
                    }
                }
            }
            // The result has carriage returns only between segments; e.g. "OBX|1", "NTE|1" and
            // "NTE|2" join to "OBX|1\rNTE|1\rNTE|2".
            return String.Join("\r", segments.ToArray());
        }
    }
}
