namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="PATIENT_OMD_O03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PATIENT_OMD_O03 : AbstractGroup {
        
        private AL1[] AL1Field;
        
        private ARV[] ARVField;
        
        private GT1 GT1Field;
        
        private INSURANCE_OMD_O03[] INSURANCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_OMD_O03[] PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;

        [DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [DataMemberAttribute()]
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public INSURANCE_OMD_O03[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PATIENT_VISIT_OMD_O03[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
