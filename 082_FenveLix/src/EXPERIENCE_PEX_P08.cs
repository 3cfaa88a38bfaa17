/*
 * Collects one PES segment, a list of PEX_OBSERVATION_PEX_P08 groups and one STUDY_PEX_P08 group.
 * It matches the P07 layout but uses the P08 nested types throughout. Members serialize as PES,
 * PEX_OBSERVATION, STUDY.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group EXPERIENCE found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EXPERIENCE_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EXPERIENCE_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PES PESField;
        
        /// <summary>
        /// The getter hands back the stored array itself. Changing an element through it changes
        /// this group, while adding items requires assigning a new array through the setter.
        /// </summary>
        private PEX_OBSERVATION_PEX_P08[] PEX_OBSERVATIONField;
        
        private STUDY_PEX_P08 STUDYField;
        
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
        public PEX_OBSERVATION_PEX_P08[] PEX_OBSERVATION {
            get {
                return this.PEX_OBSERVATIONField;
            }
            set {
                this.PEX_OBSERVATIONField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PEX_P08 STUDY {
            get {
                return this.STUDYField;
            }
            set {
                this.STUDYField = value;
            }
        }
    }
}
