namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="REF_I13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class REF_I13 : WelriFen.DataTypes.AbstractMessage {
        
        private ACC ACCField;
        
        private AL1[] AL1Field;
        
        private AUTHORIZATION AUTHORIZATIONField;
        
        private AUTHORIZATION_CONTACT AUTHORIZATION_CONTACTField;
        
        private DG1[] DG1Field;
        
        private DRG[] DRGField;
        
        private GT1[] GT1Field;
        
        private INSURANCE[] INSURANCEField;
        
        private NK1[] NK1Field;
        
        private NTE[] NTEField;
        
        private OBSERVATION[] OBSERVATIONField;
        
        private PATIENT_VISIT PATIENT_VISITField;
        
        private PID PIDField;
        
        private PROCEDURE[] PROCEDUREField;
        
        private PROVIDER[] PROVIDERField;
        
        private PROVIDER_CONTACT[] PROVIDER_CONTACTField;
        
        private RF1 RF1Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_CONTACT AUTHORIZATION_CONTACT {
            get {
                return this.AUTHORIZATION_CONTACTField;
            }
            set {
                this.AUTHORIZATION_CONTACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRG[] DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROCEDURE[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER[] PROVIDER {
            get {
                return this.PROVIDERField;
            }
            set {
                this.PROVIDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        /// <remarks/>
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
