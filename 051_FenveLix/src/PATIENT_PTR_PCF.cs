namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_PTR_PCF : WelriFen.DataTypes.AbstractGroup {
        
        private PATHWAY_PTR_PCF[] PATHWAYField;
        
        private PATIENT_VISIT_PTR_PCF[] PATIENT_VISITField;
        
        private PID PIDField;
        
        private PROBLEM_PTR_PCF[] PROBLEMField;
        
        private PROBLEM_OBSERVATION_PTR_PCF[] PROBLEM_OBSERVATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATHWAY_PTR_PCF[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PTR_PCF[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_PTR_PCF[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_OBSERVATION_PTR_PCF[] PROBLEM_OBSERVATION {
            get {
                return this.PROBLEM_OBSERVATIONField;
            }
            set {
                this.PROBLEM_OBSERVATIONField = value;
            }
        }
    }
}
