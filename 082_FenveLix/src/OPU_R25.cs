namespace FenveLix {
    /// The OPU_R25 message structure.
    [System.Runtime.Serialization.DataContractAttribute(Name="OPU_R25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OPU_R25 : WelriFen.DataTypes.AbstractMessage {
        private ACCESSION_DETAIL[] ACCESSION_DETAILField;
        private NTE[] NTEField;
        private OBX[] OBXField;
        private PATIENT_VISIT_OBSERVATION[] PATIENT_VISIT_OBSERVATIONField;
        private PRT[] PRTField;
        private PV1 PV1Field;
        private PV2 PV2Field;
        private ROL[] ROLField;
        private SFT[] SFTField;
        private UAC UACField;
        
        /// The ACCESSION_DETAIL property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACCESSION_DETAIL[] ACCESSION_DETAIL {
            get {
                return this.ACCESSION_DETAILField;
            }
            set {
                this.ACCESSION_DETAILField = value;
            }
        }
        
        /// The NTE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// The OBX property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// The PATIENT_VISIT_OBSERVATION property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_OBSERVATION[] PATIENT_VISIT_OBSERVATION {
            get {
                return this.PATIENT_VISIT_OBSERVATIONField;
            }
            set {
                this.PATIENT_VISIT_OBSERVATIONField = value;
            }
        }
        
        /// The PRT property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        /// The PV1 property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        /// The PV2 property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
        
        /// The ROL property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// The SFT property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        /// The UAC property.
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
