namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="REF_I13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class REF_I13 : WelriFen.DataTypes.AbstractMessage {
        
        private ACC ACCField;

        private AL1[] AL1Field;

        private AUTHORIZATION_REF_I13[] AUTHORIZATIONField;

        private AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACTField;

        private AUTHORIZATION_CONTACT1_REF_I12[] AUTHORIZATION_CONTACT1Field;

        private AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2Field;

        private DG1[] DG1Field;

        private DRG[] DRGField;

        private GT1[] GT1Field;

        private INSURANCE_REF_I13[] INSURANCEField;

        private NK1[] NK1Field;

        private NTE[] NTEField;

        private OBSERVATION_REF_I12[] OBSERVATIONField;

        private PATIENT_VISIT_REF_I12[] PATIENT_VISITField;

        private PID PIDField;

        private PROCEDURE_REF_I13[] PROCEDUREField;

        private PROVIDER_REF_I13[] PROVIDERField;

        private PROVIDER_CONTACT_REF_I12[] PROVIDER_CONTACTField;

        private RESULTS_REF_I13 RESULTSField;

        private RF1 RF1Field;

        private SFT[] SFTField;

        private UAC UACField;

        private VISIT_REF_I13 VISITField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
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
        public AUTHORIZATION_REF_I13[] AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT {
            get {
                return this.AUTHORIZATION_CONTACTField;
            }
            set {
                this.AUTHORIZATION_CONTACTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_CONTACT1_REF_I12[] AUTHORIZATION_CONTACT1 {
            get {
                return this.AUTHORIZATION_CONTACT1Field;
            }
            set {
                this.AUTHORIZATION_CONTACT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 {
            get {
                return this.AUTHORIZATION_CONTACT2Field;
            }
            set {
                this.AUTHORIZATION_CONTACT2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRG[] DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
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
        public INSURANCE_REF_I13[] INSURANCE {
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
        public OBSERVATION_REF_I12[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_REF_I12[] PATIENT_VISIT {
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
        public PROCEDURE_REF_I13[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_REF_I13[] PROVIDER {
            get {
                return this.PROVIDERField;
            }
            set {
                this.PROVIDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT_REF_I12[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESULTS_REF_I13 RESULTS {
            get {
                return this.RESULTSField;
            }
            set {
                this.RESULTSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_REF_I13 VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
}
