namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RDS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RDS_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AL1[] AL1Field;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_VISIT_RDS_O01[] PATIENT_VISITField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_VISIT_RDS_O01[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
