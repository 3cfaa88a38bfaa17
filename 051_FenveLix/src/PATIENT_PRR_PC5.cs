namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_PRR_PC5 : WelriFen.DataTypes.AbstractGroup {
        
        private PATIENT_VISIT_PRR_PC5[] pATIENT_VISITField;
        
        private PID pIDField;
        
        private PROBLEM_PRR_PC5[] pROBLEMField;
        
        private PROBLEM_PATHWAY_PRR_PC5[] pROBLEM_PATHWAYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PRR_PC5[] PATIENT_VISIT {
            get {
                return this.pATIENT_VISITField;
            }
            set {
                this.pATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_PRR_PC5[] PROBLEM {
            get {
                return this.pROBLEMField;
            }
            set {
                this.pROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_PATHWAY_PRR_PC5[] PROBLEM_PATHWAY {
            get {
                return this.pROBLEM_PATHWAYField;
            }
            set {
                this.pROBLEM_PATHWAYField = value;
            }
        }
    }
}
