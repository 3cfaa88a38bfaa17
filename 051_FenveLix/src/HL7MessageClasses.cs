namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EHC_E15 : WelriFen.DataTypes.AbstractMessage {
        
        private ADJUSTMENT_PAYEE_EHC_E15[] ADJUSTMENT_PAYEEField;
        
        private PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15[] PAYMENT_REMITTANCE_DETAIL_INFOField;
        
        private PMT PMTField;
        
        private PYE PYEField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJUSTMENT_PAYEE_EHC_E15[] ADJUSTMENT_PAYEE {
            get {
                return this.ADJUSTMENT_PAYEEField;
            }
            set {
                this.ADJUSTMENT_PAYEEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15[] PAYMENT_REMITTANCE_DETAIL_INFO {
            get {
                return this.PAYMENT_REMITTANCE_DETAIL_INFOField;
            }
            set {
                this.PAYMENT_REMITTANCE_DETAIL_INFOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PMT PMT {
            get {
                return this.PMTField;
            }
            set {
                this.PMTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PYE PYE {
            get {
                return this.PYEField;
            }
            set {
                this.PYEField = value;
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
        public UAC[] UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EHC_E20 : WelriFen.DataTypes.AbstractMessage {
        
        private CTD[] CTDField;
        
        private IVC IVCField;
        
        private LOC[] LOCField;
        
        private OBX[] OBXField;
        
        private PAT_INFO_EHC_E20[] PAT_INFOField;
        
        private PSL_ITEM_INFO_EHC_E20[] PSL_ITEM_INFOField;
        
        private ROL[] ROLField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PAT_INFO_EHC_E20[] PAT_INFO {
            get {
                return this.PAT_INFOField;
            }
            set {
                this.PAT_INFOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL_ITEM_INFO_EHC_E20[] PSL_ITEM_INFO {
            get {
                return this.PSL_ITEM_INFOField;
            }
            set {
                this.PSL_ITEM_INFOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
        public UAC[] UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EHC_E21 : WelriFen.DataTypes.AbstractMessage {
        
        private IVC IVCField;
        
        private PSL_ITEM_INFO_EHC_E21[] PSL_ITEM_INFOField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL_ITEM_INFO_EHC_E21[] PSL_ITEM_INFO {
            get {
                return this.PSL_ITEM_INFOField;
            }
            set {
                this.PSL_ITEM_INFOField = value;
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
        public UAC[] UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EHC_E24 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR[] ERRField;
        
        private IVC IVCField;
        
        private MSA MSAField;
        
        private PSL_ITEM_INFO_EHC_E24[] PSL_ITEM_INFOField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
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
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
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
        public PSL_ITEM_INFO_EHC_E24[] PSL_ITEM_INFO {
            get {
                return this.PSL_ITEM_INFOField;
            }
            set {
                this.PSL_ITEM_INFOField = value;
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
        public UAC[] UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EQQ_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EQQ_Q01 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private EQL EQLField;
        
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
        public EQL EQL {
            get {
                return this.EQLField;
            }
            set {
                this.EQLField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EQQ_Q04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class EQQ_Q04 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private EQL EQLField;
        
        private SFT[] SFTField;
        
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
        public EQL EQL {
            get {
                return this.EQLField;
            }
            set {
                this.EQLField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ERP_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ERP_Q01 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERQ ERQField;
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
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
        public ERQ ERQ {
            get {
                return this.ERQField;
            }
            set {
                this.ERQField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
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
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ERP_R09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ERP_R09 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERQ ERQField;

        private ERR ERRField;

        private MSA MSAField;

        private QAK QAKField;

        private SFT[] SFTField;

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
        public ERQ ERQ {
            get {
                return this.ERQField;
            }
            set {
                this.ERQField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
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
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ESR_U02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ESR_U02 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ESU_U01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ESU_U01 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private ISD[] ISDField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ISD[] ISD {
            get {
                return this.ISDField;
            }
            set {
                this.ISDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INR_U06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INR_U06 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private INV[] INVField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INV[] INV {
            get {
                return this.INVField;
            }
            set {
                this.INVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INU_U05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INU_U05 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private INV[] INVField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INV[] INV {
            get {
                return this.INVField;
            }
            set {
                this.INVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LSU_U12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class LSU_U12 : WelriFen.DataTypes.AbstractMessage {
        
        private EQP[] EQPField;
        
        private EQU EQUField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQP[] EQP {
            get {
                return this.EQPField;
            }
            set {
                this.EQPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDM_T01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MDM_T01 : WelriFen.DataTypes.AbstractMessage {
        
        private COMMON_ORDER_MDM_T01[] COMMON_ORDERField;
        
        private CONTYPE[] CONField;
        
        private EVN EVNField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private SFT[] SFTField;
        
        private TXA TXAField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_MDM_T01[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTYPE[] CON {
            get {
                return this.CONField;
            }
            set {
                this.CONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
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
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDM_T02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MDM_T02 : WelriFen.DataTypes.AbstractMessage {
        
        private COMMON_ORDER_MDM_T02[] COMMON_ORDERField;
        
        private CONTYPE[] CONField;
        
        private EVN EVNField;
        
        private NTE[] NTEField;
        
        private OBSERVATION_MDM_T02[] OBSERVATIONField;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private SFT[] SFTField;
        
        private TXA TXAField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_MDM_T02[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTYPE[] CON {
            get {
                return this.CONField;
            }
            set {
                this.CONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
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
        public OBSERVATION_MDM_T02[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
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
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDM_T03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MDM_T03 : WelriFen.DataTypes.AbstractMessage {
        
        private COMMON_ORDER_MDM_T01[] COMMON_ORDERField;
        
        private CONTYPE[] CONField;
        
        private EVN EVNField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private SFT[] SFTField;
        
        private TXA TXAField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_MDM_T01[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTYPE[] CON {
            get {
                return this.CONField;
            }
            set {
                this.CONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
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
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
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
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MDM_T04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MDM_T04 : WelriFen.DataTypes.AbstractMessage {
        
        private COMMON_ORDER_MDM_T02[] COMMON_ORDERField;
        
        private CONTYPE[] CONField;
        
        private EVN EVNField;
        
        private NTE[] NTEField;
        
        private OBSERVATION_MDM_T02[] OBSERVATIONField;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private SFT[] SFTField;
        
        private TXA TXAField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_MDM_T02[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTYPE[] CON {
            get {
                return this.CONField;
            }
            set {
                this.CONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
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
        public OBSERVATION_MDM_T02[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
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
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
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
