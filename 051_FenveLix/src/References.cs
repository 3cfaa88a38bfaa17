namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_PROBLEM_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ROLE_PROBLEM_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private PRD PRDField;
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_CONTACT_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROVIDER_CONTACT_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C01 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PATIENT_VISIT_CRM_C01[] PATIENT_VISITField;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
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
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_CRM_C01[] PATIENT_VISIT {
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_CRM_C01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_CRM_C01 : WelriFen.DataTypes.AbstractGroup {
        
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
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
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C02 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C03 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C04 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C05 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C06 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C07 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C08 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private CSR CSRField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        private STUDY_PHASE_CSU_C09[] STUDY_PHASEField;
        
        private VISIT_CSU_C09[] VISITField;
        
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
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PHASE_CSU_C09[] STUDY_PHASE {
            get {
                return this.STUDY_PHASEField;
            }
            set {
                this.STUDY_PHASEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_CSU_C09[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHASE_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHASE_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private STUDY_PHARM_CSU_C09[] STUDY_PHARMField;
        
        private STUDY_SCHEDULE_CSU_C09[] STUDY_SCHEDULEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PHARM_CSU_C09[] STUDY_PHARM {
            get {
                return this.STUDY_PHARMField;
            }
            set {
                this.STUDY_PHARMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_SCHEDULE_CSU_C09[] STUDY_SCHEDULE {
            get {
                return this.STUDY_SCHEDULEField;
            }
            set {
                this.STUDY_SCHEDULEField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHARM_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHARM_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private RX_ADMIN_CSU_C09[] RX_ADMINField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ADMIN_CSU_C09[] RX_ADMIN {
            get {
                return this.RX_ADMINField;
            }
            set {
                this.RX_ADMINField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMIN_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ADMIN_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_SCHEDULE_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_SCHEDULE_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
        private CSS CSSField;
        
        private STUDY_OBSERVATION_CSU_C09[] STUDY_OBSERVATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSS CSS {
            get {
                return this.CSSField;
            }
            set {
                this.CSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_OBSERVATION_CSU_C09[] STUDY_OBSERVATION {
            get {
                return this.STUDY_OBSERVATIONField;
            }
            set {
                this.STUDY_OBSERVATIONField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_OBSERVATION_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_OBSERVATION_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ORC ORCField;
        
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
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VISIT_CSU_C09 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
        private CSR CSRField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private STUDY_PHASE_CSU_C10[] STUDY_PHASEField;
        
        private VISIT_CSU_C10[] VISITField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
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
        public STUDY_PHASE_CSU_C10[] STUDY_PHASE {
            get {
                return this.STUDY_PHASEField;
            }
            set {
                this.STUDY_PHASEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_CSU_C10[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHASE_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHASE_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP CSPField;
        
        private STUDY_PHARM_CSU_C10[] STUDY_PHARMField;
        
        private STUDY_SCHEDULE_CSU_C10[] STUDY_SCHEDULEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PHARM_CSU_C10[] STUDY_PHARM {
            get {
                return this.STUDY_PHARMField;
            }
            set {
                this.STUDY_PHARMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_SCHEDULE_CSU_C10[] STUDY_SCHEDULE {
            get {
                return this.STUDY_SCHEDULEField;
            }
            set {
                this.STUDY_SCHEDULEField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHARM_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHARM_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private RX_ADMIN_CSU_C10[] RX_ADMINField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ADMIN_CSU_C10[] RX_ADMIN {
            get {
                return this.RX_ADMINField;
            }
            set {
                this.RX_ADMINField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMIN_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ADMIN_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_SCHEDULE_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_SCHEDULE_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
        private CSS CSSField;
        
        private STUDY_OBSERVATION_CSU_C10 STUDY_OBSERVATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSS CSS {
            get {
                return this.CSSField;
            }
            set {
                this.CSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_OBSERVATION_CSU_C10 STUDY_OBSERVATION {
            get {
                return this.STUDY_OBSERVATIONField;
            }
            set {
                this.STUDY_OBSERVATIONField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_OBSERVATION_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_OBSERVATION_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ORC ORCField;
        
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
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VISIT_CSU_C10 : WelriFen.DataTypes.AbstractGroup {
        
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
}
