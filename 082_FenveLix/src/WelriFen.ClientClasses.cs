namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_CAT_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class MF_TEST_CAT_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OM3 OM3Field;
        
        private OM4[] OM4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM3 OM3 {
            get {
                return this.OM3Field;
            }
            set {
                this.OM3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM4[] OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_NUMERIC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_TEST_NUMERIC : WelriFen.DataTypes.AbstractGroup {
        
        private MFE MFEField;
        
        private MF_NUMERIC_OBSERVATION MF_NUMERIC_OBSERVATIONField;
        
        private OM1 OM1Field;
        
        private OM2 OM2Field;
        
        private OM3 OM3Field;
        
        private OM4 OM4Field;
        
        private xx xxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_NUMERIC_OBSERVATION MF_NUMERIC_OBSERVATION {
            get {
                return this.MF_NUMERIC_OBSERVATIONField;
            }
            set {
                this.MF_NUMERIC_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM1 OM1 {
            get {
                return this.OM1Field;
            }
            set {
                this.OM1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM2 OM2 {
            get {
                return this.OM2Field;
            }
            set {
                this.OM2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM3 OM3 {
            get {
                return this.OM3Field;
            }
            set {
                this.OM3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM4 OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public xx xx {
            get {
                return this.xxField;
            }
            set {
                this.xxField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="xx", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class xx : WelriFen.DataTypes.AbstractGroup {
        
        private OM2 OM2Field;
        
        private OM3 OM3Field;
        
        private OM4 OM4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM2 OM2 {
            get {
                return this.OM2Field;
            }
            set {
                this.OM2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM3 OM3 {
            get {
                return this.OM3Field;
            }
            set {
                this.OM3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM4 OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NOTIFICATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class NOTIFICATION : WelriFen.DataTypes.AbstractGroup {
        
        private NDS NDSField;
        
        private NTE NTEField;
        
        private ROL ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NDS NDS {
            get {
                return this.NDSField;
            }
            set {
                this.NDSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private OBSERVATION[] OBSERVATIONField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PACKAGE : WelriFen.DataTypes.AbstractGroup {
        
        private PAC PACField;
        
        private PRT[] PRTField;
        
        private SPECIMEN[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PAC PAC {
            get {
                return this.PACField;
            }
            set {
                this.PACField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY : WelriFen.DataTypes.AbstractGroup {
        
        private PATHWAY_OBSERVATION[] PATHWAY_OBSERVATIONField;
        
        private PROBLEM_OBSERVATION[] PROBLEM_OBSERVATIONField;
        
        private PTH PTHField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATHWAY_OBSERVATION[] PATHWAY_OBSERVATION {
            get {
                return this.PATHWAY_OBSERVATIONField;
            }
            set {
                this.PATHWAY_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_OBSERVATION[] PROBLEM_OBSERVATION {
            get {
                return this.PROBLEM_OBSERVATIONField;
            }
            set {
                this.PROBLEM_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL[] GOALField;
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL[] GOALField;
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RESULT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_RESULT : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_OBSERVATION[] ORDER_OBSERVATIONField;
        
        private PATIENT PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OBSERVATION[] ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT : WelriFen.DataTypes.AbstractGroup {
        
        private PROBLEM[] PROBLEMField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PRB PRBField;
        
        private PROBLEM_ROLE[] PROBLEM_ROLEField;
        
        private VAR[] VARField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_ROLE[] PROBLEM_ROLE {
            get {
                return this.PROBLEM_ROLEField;
            }
            set {
                this.PROBLEM_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_ROLE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_ROLE : WelriFen.DataTypes.AbstractGroup {
        
        private PATHWAY[] PATHWAYField;
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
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
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISITS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISITS : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private PRT[] PRTField;
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PAT_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PAT_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private ACC[] ACCField;
        
        private DIAGNOSIS[] DIAGNOSISField;
        
        private INSURANCE[] INSURANCEField;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ACC[] ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DIAGNOSIS[] DIAGNOSIS {
            get {
                return this.DIAGNOSISField;
            }
            set {
                this.DIAGNOSISField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PAYMENT_REMITTANCE_DETAIL_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PAYMENT_REMITTANCE_DETAIL_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private IPR IPRField;
        
        private IVC IVCField;
        
        private PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPR IPR {
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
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
        public PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTION {
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_CONTACT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROVIDER_CONTACT : WelriFen.DataTypes.AbstractGroup {
        
        private CTD[] CTDField;
        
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
        public PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class QBP : WelriFen.DataTypes.AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QRY_WITH_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class QRY_WITH_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private CLOCK_AND_STATISTICS[] CLOCK_AND_STATISTICSField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLOCK_AND_STATISTICS[] CLOCK_AND_STATISTICS {
            get {
                return this.CLOCK_AND_STATISTICSField;
            }
            set {
                this.CLOCK_AND_STATISTICSField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class QUERY_RESPONSE : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private ARV[] ARVField;
        
        private DB1[] DB1Field;
        
        private DG1[] DG1Field;
        
        private DRG DRGField;
        
        private EVN EVNField;
        
        private NK1[] NK1Field;
        
        private OBX[] OBXField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PROCEDURE[] PROCEDUREField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        private ROL[] ROLField;
        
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
        public DB1[] DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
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
        public DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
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
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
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
        public PROCEDURE[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESULT_CLUSTER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class QUERY_RESULT_CLUSTER : WelriFen.DataTypes.AbstractGroup {
        
        private LCH[] LCHField;
        
        private LOC LOCField;
        
        private LRL[] LRLField;
        
        private MFE MFEField;
        
        private MF_LOC_DEPT[] MF_LOC_DEPTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LRL[] LRL {
            get {
                return this.LRLField;
            }
            set {
                this.LRLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_LOC_DEPT[] MF_LOC_DEPT {
            get {
                return this.MF_LOC_DEPTField;
            }
            set {
                this.MF_LOC_DEPTField = value;
            }
        }
    }
}
