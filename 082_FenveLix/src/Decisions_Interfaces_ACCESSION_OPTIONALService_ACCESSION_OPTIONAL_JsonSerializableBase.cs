namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCESSION_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ACCESSION_DETAIL : AbstractGroup {
        
        private NK1[] NK1Field;
        
        private PATIENT PATIENTField;
        
        private SPECIMEN[] SPECIMENField;
        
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
        public PATIENT PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT : AbstractGroup {
        
        private MRG MRGField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN : AbstractGroup {
        
        private OBX[] OBXField;
        
        private ORDER[] ORDERField;
        
        private SAC[] SACField;
        
        private SPECIMEN_OBSERVATION[] SPECIMEN_OBSERVATIONField;
        
        private SPM SPMField;
        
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
        public ORDER[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC[] SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OBSERVATION[] SPECIMEN_OBSERVATION {
            get {
                return this.SPECIMEN_OBSERVATIONField;
            }
            set {
                this.SPECIMEN_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER : AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OBSERVATION : AbstractGroup {
        
        private OBX OBXField;
        
        private PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ADJUSTMENT_PAYEE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADJUSTMENT_PAYEE : AbstractGroup {
        
        private ADJ ADJField;
        
        private ROL ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADVERSE_REACTION_GROUP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADVERSE_REACTION_GROUP : AbstractGroup {
        
        private IAM IAMField;
        
        private IAR[] IARField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IAM IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IAR[] IAR {
            get {
                return this.IARField;
            }
            set {
                this.IARField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APPOINTMENT_HISTORY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class APPOINTMENT_HISTORY : AbstractGroup {
        
        private RESOURCES[] RESOURCESField;
        
        private SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES[] RESOURCES {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES : AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE[] SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE[] SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE : AbstractGroup {
        
        private AIS AISField;
        
        private APR APRField;
        
        private GENERAL_RESOURCE[] GENERAL_RESOURCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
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
        public GENERAL_RESOURCE[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE : AbstractGroup {
        
        private AIG AIGField;
        
        private APR APRField;
        
        private PERSONNEL_RESOURCE[] PERSONNEL_RESOURCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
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
        public PERSONNEL_RESOURCE[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE : AbstractGroup {
        
        private AIP AIPField;
        
        private APR APRField;
        
        private LOCATION_RESOURCE[] LOCATION_RESOURCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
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
        public LOCATION_RESOURCE[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE : AbstractGroup {
        
        private AIL AILField;
        
        private APR APRField;
        
        private DSC DSCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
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
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APP_STATS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class APP_STATS : AbstractGroup {
        
        private APP_STATUS APP_STATUSField;
        
        private NST NSTField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATUS APP_STATUS {
            get {
                return this.APP_STATUSField;
            }
            set {
                this.APP_STATUSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NST NST {
            get {
                return this.NSTField;
            }
            set {
                this.NSTField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APP_STATUS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class APP_STATUS : AbstractGroup {
        
        private NSC NSCField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NSC NSC {
            get {
                return this.NSCField;
            }
            set {
                this.NSCField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION : AbstractGroup {
        
        private AUT AUTField;
        
        private CTD CTDField;
        
        private PROVIDER[] PROVIDERField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER[] PROVIDER {
            get {
                return this.PROVIDERField;
            }
            set {
                this.PROVIDERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER : AbstractGroup {
        
        private CTD[] CTDField;
        
        private GUARANTOR_INSURANCE GUARANTOR_INSURANCEField;
        
        private NK1[] NK1Field;
        
        private PID PIDField;
        
        private PRD PRDField;
        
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
        public GUARANTOR_INSURANCE GUARANTOR_INSURANCE {
            get {
                return this.GUARANTOR_INSURANCEField;
            }
            set {
                this.GUARANTOR_INSURANCEField = value;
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
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GUARANTOR_INSURANCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GUARANTOR_INSURANCE : AbstractGroup {
        
        private GT1[] GT1Field;
        
        private INSURANCE[] INSURANCEField;
        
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
        public INSURANCE[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE : AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3[] IN3Field;
        
        private ROL[] ROLField;
        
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
        public IN3[] IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION_1 : AbstractGroup {
        
        private AUT AUTField;
        
        private CTD CTDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_CONTACT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION_CONTACT : AbstractGroup {
        
        private AUT AUTField;
        
        private CTD CTDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION_INFO : AbstractGroup {
        
        private IVC IVCField;
        
        private BRANEREX BRANEREXField;
        
        private PSL_ITEM_INFO[] PSL_ITEM_INFOField;
        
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
        public BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL_ITEM_INFO[] PSL_ITEM_INFO {
            get {
                return this.PSL_ITEM_INFOField;
            }
            set {
                this.PSL_ITEM_INFOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PAYER_ADJUSTMENT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PAYER_ADJUSTMENT : AbstractGroup {
        
        private ADJ ADJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }
    }
}
