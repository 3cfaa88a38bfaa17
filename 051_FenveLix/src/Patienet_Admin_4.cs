namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OMQ_O42 : AbstractGroup {
        private AL1[] AL1Field;
        
        private ARV[] ARVField;
        
        private GT1 GT1Field;
        
        private INSURANCE_OMQ_O42[] INSURANCEField;
        
        private NK1[] NK1Field;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_OMQ_O42[] PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_OMQ_O42[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_OMQ_O42[] PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_OMQ_O42 : AbstractGroup {
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_VISIT_OMQ_O42 : AbstractGroup {
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
}
