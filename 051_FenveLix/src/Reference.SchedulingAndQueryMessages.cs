namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="SIU_S24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SIU_S24 : WelriFen.DataTypes.AbstractMessage {
        
        private GENERAL_RESOURCE_SIU_S24[] GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SIU_S24[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SIU_S24[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SIU_S24[] PERSONNEL_RESOURCEField;
        
        private RESOURCES_SIU_S24[] RESOURCESField;
        
        private SCH SCHField;
        
        private TQ1[] TQ1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SIU_S24[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SIU_S24[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SIU_S24[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SIU_S24[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SIU_S24[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1[] TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="SIU_S26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SIU_S26 : WelriFen.DataTypes.AbstractMessage {
        
        private GENERAL_RESOURCE_SIU_S26[] GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SIU_S26[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SIU_S26[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SIU_S26[] PERSONNEL_RESOURCEField;
        
        private RESOURCES_SIU_S26[] RESOURCESField;
        
        private SCH SCHField;
        
        private TQ1[] TQ1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SIU_S26[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SIU_S26[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SIU_S26[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SIU_S26[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SIU_S26[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1[] TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="SLR_S28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SLR_S28 : WelriFen.DataTypes.AbstractMessage {
        
        private SFT[] SFTField;
        
        private SLT[] SLTField;
        
        private UAC UACField;
        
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
        public SLT[] SLT {
            get {
                return this.SLTField;
            }
            set {
                this.SLTField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SPQ_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SPQ_Q01 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private RDF RDFField;
        
        private SPR SPRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPR SPR {
            get {
                return this.SPRField;
            }
            set {
                this.SPRField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="SPQ_Q08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SPQ_Q08 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private RDF RDFField;
        
        private SFT[] SFTField;
        
        private SPR SPRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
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
        public SPR SPR {
            get {
                return this.SPRField;
            }
            set {
                this.SPRField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="SQM_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SQM_S25 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private LOCATION_RESOURCE_SQM_S25[] LOCATION_RESOURCEField;
        
        private PERSONNEL_RESOURCE_SQM_S25[] PERSONNEL_RESOURCEField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private REQUEST_SQM_S25[] REQUESTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SQM_S25[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SQM_S25[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public REQUEST_SQM_S25[] REQUEST {
            get {
                return this.REQUESTField;
            }
            set {
                this.REQUESTField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="SQR_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SQR_S25 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERR[] ERRField;
        
        private LOCATION_RESOURCE_SQR_S25[] LOCATION_RESOURCEField;
        
        private MSA MSAField;
        
        private PERSONNEL_RESOURCE_SQR_S25 PERSONNEL_RESOURCEField;
        
        private QAK QAKField;
        
        private SCHEDULE_SQR_S25[] SCHEDULEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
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
        public LOCATION_RESOURCE_SQR_S25[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PERSONNEL_RESOURCE_SQR_S25 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCHEDULE_SQR_S25[] SCHEDULE {
            get {
                return this.SCHEDULEField;
            }
            set {
                this.SCHEDULEField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="SRM_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SRM_S01 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S01 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S01[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S01[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S01 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S01[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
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
        public GENERAL_RESOURCE_SRM_S01 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S01[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SRM_S01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S01 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRM_S01[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SRM_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SRM_S02 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S02 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S02[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S02[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S02 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S02[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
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
        public GENERAL_RESOURCE_SRM_S02 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S02[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SRM_S02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S02 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRM_S02[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SRM_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SRM_S03 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S03 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S03[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S03[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S03 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S03[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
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
        public GENERAL_RESOURCE_SRM_S03 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S03[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SRM_S03[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S03 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRM_S03[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SRM_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SRM_S04 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S04 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S04[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S04[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S04 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S04[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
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
        public GENERAL_RESOURCE_SRM_S04 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S04[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SRM_S04[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S04 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRM_S04[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SRM_S05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SRM_S05 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S05 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S05[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S05[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S05 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S05[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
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
        public GENERAL_RESOURCE_SRM_S05 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S05[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SRM_S05[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S05 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRM_S05[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SRM_S06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SRM_S06 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S06 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S06[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S06[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S06 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S06[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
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
        public GENERAL_RESOURCE_SRM_S06 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S06[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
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
        public PATIENT_SRM_S06[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S06 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRM_S06[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }
}
