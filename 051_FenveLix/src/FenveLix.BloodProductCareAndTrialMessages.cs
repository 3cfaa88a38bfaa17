#pragma warning disable 1591

namespace FenveLix {
    using System.Runtime.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BRT_O32", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class BRT_O32 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private NTE[] NTEField;
        
        private RESPONSE_BRT_O32[] RESPONSEField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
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
        public RESPONSE_BRT_O32[] RESPONSE {
            get {
                return this.RESPONSEField;
            }
            set {
                this.RESPONSEField = value;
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class BTS_O31 : WelriFen.DataTypes.AbstractMessage {
        
        private NTE[] NTEField;
        
        private ORDER_BTS_O31[] ORDERField;
        
        private PATIENT_BTS_O31[] PATIENTField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        public ORDER_BTS_O31[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_BTS_O31[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCF_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCF_I22 : WelriFen.DataTypes.AbstractMessage {
        
        private PID PIDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCI_I22 : WelriFen.DataTypes.AbstractMessage {
        
        private APPOINTMENT_HISTORY_CCI_I22[] APPOINTMENT_HISTORYField;
        
        private CLINICAL_HISTORY_CCI_I22[] CLINICAL_HISTORYField;
        
        private ERR[] ERRField;
        
        private GOAL_CCI_I22[] GOALField;
        
        private INSURANCE_CCI_I22[] INSURANCEField;
        
        private MEDICATION_HISTORY_CCI_I22[] MEDICATION_HISTORYField;
        
        private MSA MSAField;
        
        private NK1[] NK1Field;
        
        private PATHWAY_CCI_I22[] PATHWAYField;
        
        private PATIENT_VISITS_CCI_I22[] PATIENT_VISITSField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PROBLEM_CCI_I22[] PROBLEMField;
        
        private REL[] RELField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPOINTMENT_HISTORY_CCI_I22[] APPOINTMENT_HISTORY {
            get {
                return this.APPOINTMENT_HISTORYField;
            }
            set {
                this.APPOINTMENT_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_CCI_I22[] CLINICAL_HISTORY {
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
        public GOAL_CCI_I22[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_CCI_I22[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_HISTORY_CCI_I22[] MEDICATION_HISTORY {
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
        public PATHWAY_CCI_I22[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISITS_CCI_I22[] PATIENT_VISITS {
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
        public PROBLEM_CCI_I22[] PROBLEM {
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCM_I21 : WelriFen.DataTypes.AbstractMessage {
        
        private APPOINTMENT_HISTORY_CCM_I21[] APPOINTMENT_HISTORYField;
        
        private CLINICAL_HISTORY_CCM_I21[] CLINICAL_HISTORYField;
        
        private GOAL_CCM_I21[] GOALField;
        
        private INSURANCE_CCM_I21[] INSURANCEField;
        
        private MEDICATION_HISTORY_CCM_I21[] MEDICATION_HISTORYField;
        
        private NK1[] NK1Field;
        
        private PATHWAY_CCM_I21[] PATHWAYField;
        
        private PATIENT_VISITS_CCM_I21[] PATIENT_VISITSField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PROBLEM_CCM_I21[] PROBLEMField;
        
        private REL[] RELField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPOINTMENT_HISTORY_CCM_I21[] APPOINTMENT_HISTORY {
            get {
                return this.APPOINTMENT_HISTORYField;
            }
            set {
                this.APPOINTMENT_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_CCM_I21[] CLINICAL_HISTORY {
            get {
                return this.CLINICAL_HISTORYField;
            }
            set {
                this.CLINICAL_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_CCM_I21[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_CCM_I21[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_HISTORY_CCM_I21[] MEDICATION_HISTORY {
            get {
                return this.MEDICATION_HISTORYField;
            }
            set {
                this.MEDICATION_HISTORYField = value;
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
        public PATHWAY_CCM_I21[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISITS_CCM_I21[] PATIENT_VISITS {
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
        public PROBLEM_CCM_I21[] PROBLEM {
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCQ_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCQ_I19 : WelriFen.DataTypes.AbstractMessage {
        
        private PROVIDER_CONTACT_CCQ_I19[] PROVIDER_CONTACTField;
        
        private REL[] RELField;
        
        private RF1 RF1Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT_CCQ_I19[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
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
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCR_I16 : WelriFen.DataTypes.AbstractMessage {
        
        private APPOINTMENT_HISTORY_CCR_I16[] APPOINTMENT_HISTORYField;
        
        private CLINICAL_HISTORY_CCR_I16[] CLINICAL_HISTORYField;
        
        private CLINICAL_ORDER_CCR_I16[] CLINICAL_ORDERField;
        
        private GOAL_CCR_I16[] GOALField;
        
        private INSURANCE_CCR_I16[] INSURANCEField;
        
        private MEDICATION_HISTORY_CCR_I16[] MEDICATION_HISTORYField;
        
        private NK1[] NK1Field;
        
        private PATHWAY_CCR_I16[] PATHWAYField;
        
        private PATIENT_CCR_I16[] PATIENTField;
        
        private PATIENT_VISITS_CCR_I16[] PATIENT_VISITSField;
        
        private PROBLEM_CCR_I16[] PROBLEMField;
        
        private PROVIDER_CONTACT_CCR_I16[] PROVIDER_CONTACTField;
        
        private REL[] RELField;
        
        private RF1[] RF1Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPOINTMENT_HISTORY_CCR_I16[] APPOINTMENT_HISTORY {
            get {
                return this.APPOINTMENT_HISTORYField;
            }
            set {
                this.APPOINTMENT_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_CCR_I16[] CLINICAL_HISTORY {
            get {
                return this.CLINICAL_HISTORYField;
            }
            set {
                this.CLINICAL_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_ORDER_CCR_I16[] CLINICAL_ORDER {
            get {
                return this.CLINICAL_ORDERField;
            }
            set {
                this.CLINICAL_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_CCR_I16[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_CCR_I16[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_HISTORY_CCR_I16[] MEDICATION_HISTORY {
            get {
                return this.MEDICATION_HISTORYField;
            }
            set {
                this.MEDICATION_HISTORYField = value;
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
        public PATHWAY_CCR_I16[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_CCR_I16[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISITS_CCR_I16[] PATIENT_VISITS {
            get {
                return this.PATIENT_VISITSField;
            }
            set {
                this.PATIENT_VISITSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_CCR_I16[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT_CCR_I16[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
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
        public RF1[] RF1 {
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
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCU_I20 : WelriFen.DataTypes.AbstractMessage {
        
        private APPOINTMENT_HISTORY_CCU_I20[] APPOINTMENT_HISTORYField;
        
        private CLINICAL_HISTORY_CCU_I20[] CLINICAL_HISTORYField;
        
        private GOAL_CCU_I20[] GOALField;
        
        private INSURANCE_CCU_I20[] INSURANCEField;
        
        private MEDICATION_HISTORY_CCU_I20[] MEDICATION_HISTORYField;
        
        private NK1[] NK1Field;
        
        private PATHWAY_CCU_I20[] PATHWAYField;
        
        private PATIENT_CCU_I20[] PATIENTField;
        
        private PATIENT_VISITS_CCU_I20[] PATIENT_VISITSField;
        
        private PROBLEM_CCU_I20[] PROBLEMField;
        
        private PROVIDER_CONTACT_CCU_I20[] PROVIDER_CONTACTField;
        
        private REL[] RELField;
        
        private RF1 RF1Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPOINTMENT_HISTORY_CCU_I20[] APPOINTMENT_HISTORY {
            get {
                return this.APPOINTMENT_HISTORYField;
            }
            set {
                this.APPOINTMENT_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_CCU_I20[] CLINICAL_HISTORY {
            get {
                return this.CLINICAL_HISTORYField;
            }
            set {
                this.CLINICAL_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_CCU_I20[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_CCU_I20[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_HISTORY_CCU_I20[] MEDICATION_HISTORY {
            get {
                return this.MEDICATION_HISTORYField;
            }
            set {
                this.MEDICATION_HISTORYField = value;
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
        public PATHWAY_CCU_I20[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_CCU_I20[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISITS_CCU_I20[] PATIENT_VISITS {
            get {
                return this.PATIENT_VISITSField;
            }
            set {
                this.PATIENT_VISITSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_CCU_I20[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT_CCU_I20[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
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
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CQU_I19 : WelriFen.DataTypes.AbstractMessage {
        
        private APPOINTMENT_HISTORY_CQU_I19[] APPOINTMENT_HISTORYField;
        
        private CLINICAL_HISTORY_CQU_I19[] CLINICAL_HISTORYField;
        
        private ERR[] ERRField;
        
        private GOAL_CQU_I19[] GOALField;
        
        private INSURANCE_CQU_I19[] INSURANCEField;
        
        private MEDICATION_HISTORY_CQU_I19[] MEDICATION_HISTORYField;
        
        private MSA MSAField;
        
        private NK1[] NK1Field;
        
        private PATHWAY_CQU_I19[] PATHWAYField;
        
        private PATIENT_CQU_I19[] PATIENTField;
        
        private PATIENT_VISITS_CQU_I19[] PATIENT_VISITSField;
        
        private PROBLEM_CQU_I19[] PROBLEMField;
        
        private PROVIDER_CONTACT_CQU_I19[] PROVIDER_CONTACTField;
        
        private REL[] RELField;
        
        private RF1 RF1Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APPOINTMENT_HISTORY_CQU_I19[] APPOINTMENT_HISTORY {
            get {
                return this.APPOINTMENT_HISTORYField;
            }
            set {
                this.APPOINTMENT_HISTORYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_CQU_I19[] CLINICAL_HISTORY {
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
        public GOAL_CQU_I19[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_CQU_I19[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_HISTORY_CQU_I19[] MEDICATION_HISTORY {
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
        public PATHWAY_CQU_I19[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_CQU_I19[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISITS_CQU_I19[] PATIENT_VISITS {
            get {
                return this.PATIENT_VISITSField;
            }
            set {
                this.PATIENT_VISITSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_CQU_I19[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROVIDER_CONTACT_CQU_I19[] PROVIDER_CONTACT {
            get {
                return this.PROVIDER_CONTACTField;
            }
            set {
                this.PROVIDER_CONTACTField = value;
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
    }


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CRM_C01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CRM_C01 : WelriFen.DataTypes.AbstractMessage {
        
        private PATIENT_CRM_C01[] PATIENTField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_CRM_C01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CRM_C02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CRM_C02 : WelriFen.DataTypes.AbstractMessage {
        
        private PATIENT_CRM_C02[] PATIENTField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_CRM_C02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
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
