namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OPU_R25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OPU_R25 : WelriFen.DataTypes.AbstractMessage {
        
        private ACCESSION_DETAIL_OPU_R25[] aCCESSION_DETAILField;

        private NTE[] nTEField;

        private OBX[] oBXField;

        private PATIENT_VISIT_OBSERVATION_OPU_R25[] pATIENT_VISIT_OBSERVATIONField;

        private PRT[] pRTField;

        private PV1 pV1Field;

        private PV2 pV2Field;

        private ROL[] rOLField;

        private SFT[] sFTField;

        private UAC uACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACCESSION_DETAIL_OPU_R25[] ACCESSION_DETAIL {
            get {
                return this.aCCESSION_DETAILField;
            }
            set {
                this.aCCESSION_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_OBSERVATION_OPU_R25[] PATIENT_VISIT_OBSERVATION {
            get {
                return this.pATIENT_VISIT_OBSERVATIONField;
            }
            set {
                this.pATIENT_VISIT_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.sFTField;
            }
            set {
                this.sFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.uACField;
            }
            set {
                this.uACField = value;
            }
        }
    }
}
