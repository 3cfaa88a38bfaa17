namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VXU_V04 : WelriFen.DataTypes.AbstractMessage {
        
        private ARV[] ARVField;
        
        private GT1[] GT1Field;
        
        private INSURANCE_VXU_V04[] INSURANCEField;
        
        private NK1[] NK1Field;
        
        private ORDER_VXU_V04[] ORDERField;
        
        private PATIENT_VXU_V04[] PATIENTField;
        
        private PATIENT_VISIT_VXU_V04[] PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PERSON_OBSERVATION_VXU_V04[] PERSON_OBSERVATIONField;
        
        private PID PIDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        public GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_VXU_V04[] INSURANCE {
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
        public ORDER_VXU_V04[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VXU_V04[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_VXU_V04[] PATIENT_VISIT {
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
        public PERSON_OBSERVATION_VXU_V04[] PERSON_OBSERVATION {
            get {
                return this.PERSON_OBSERVATIONField;
            }
            set {
                this.PERSON_OBSERVATIONField = value;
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
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
