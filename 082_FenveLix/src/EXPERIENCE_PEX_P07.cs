/*
 * Collects one PES segment, a repeatable list of PEX_OBSERVATION_PEX_P07 groups and one
 * STUDY_PEX_P07 group. Each observation in the list in turn holds its own cause, associated-person
 * and drug groups, so this is the outer container of that nesting. Members serialize in ordinal
 * name order: PES, PEX_OBSERVATION, STUDY.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group EXPERIENCE found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EXPERIENCE_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EXPERIENCE_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PES PESField;
        
        /// <summary>
        /// Each array item is written as its own element inside one collection element. A null
        /// array and an empty one give different output.
        /// </summary>
        private PEX_OBSERVATION_PEX_P07[] PEX_OBSERVATIONField;
        
        private STUDY_PEX_P07 STUDYField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PES PES {
            get {
                return this.PESField;
            }
            set {
                this.PESField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PEX_OBSERVATION_PEX_P07[] PEX_OBSERVATION {
            get {
                return this.PEX_OBSERVATIONField;
            }
            set {
                this.PEX_OBSERVATIONField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PEX_P07 STUDY {
            get {
                return this.STUDYField;
            }
            set {
                this.STUDYField = value;
            }
        }
    }
}
