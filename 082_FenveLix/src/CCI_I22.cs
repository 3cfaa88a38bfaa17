namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CCI_I22 : WelriFen.DataTypes.AbstractMessage {
        private APPOINTMENT_HISTORY[] APPOINTMENT_HISTORYField;
        
        private CLINICAL_HISTORY[] CLINICAL_HISTORYField;
        
        private ERR[] ERRField;
        
        private GOAL[] GOALField;
        
        private INSURANCE[] INSURANCEField;
        
        private MEDICATION_HISTORY[] MEDICATION_HISTORYField;
        
        private MSA MSAField;
        
        private NK1[] NK1Field;
        
        private PATHWAY[] PATHWAYField;
        
        private PATIENT_VISITS[] PATIENT_VISITSField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PROBLEM[] PROBLEMField;
        
        private REL[] RELField;
        
        private SFT[] SFTField;
        
        private UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPOINTMENT_HISTORY[] APPOINTMENT_HISTORY {
            get {
                return this.APPOINTMENT_HISTORYField;
            }
            set {
                this.APPOINTMENT_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY[] CLINICAL_HISTORY {
            get {
                return this.CLINICAL_HISTORYField;
            }
            set {
                this.CLINICAL_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_HISTORY[] MEDICATION_HISTORY {
            get {
                return this.MEDICATION_HISTORYField;
            }
            set {
                this.MEDICATION_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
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
        public PATHWAY[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISITS[] PATIENT_VISITS {
            get {
                return this.PATIENT_VISITSField;
            }
            set {
                this.PATIENT_VISITSField = value;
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
        public PROBLEM[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public REL[] REL {
            get {
                return this.RELField;
            }
            set {
                this.RELField = value;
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
