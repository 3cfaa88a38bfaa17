namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEGMENT_PATTERN_RDY_Z80", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SEGMENT_PATTERN_RDY_Z80 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEGMENT_PATTERN_RSP_Z84", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SEGMENT_PATTERN_RSP_Z84 : WelriFen.DataTypes.AbstractGroup {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STERILIZATION_MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STERILIZATION_MFN_M16 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private STZ STZField;
        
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
        public STZ STZ {
            get {
                return this.STZField;
            }
            set {
                this.STZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T03 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T04 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T05 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T06 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T07 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T08 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T09 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T10 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T11 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="xx_MFN_M08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class xx_MFN_M08 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCESSION_DETAIL_OPU_R25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ACCESSION_DETAIL_OPU_R25 : WelriFen.DataTypes.AbstractGroup {
        
        private NK1[] NK1Field;
        
        private PATIENT_OPU_R25 PATIENTField;
        
        private SPECIMEN_OPU_R25[] SPECIMENField;
        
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
        public PATIENT_OPU_R25 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OPU_R25[] SPECIMEN {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADR_A19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADR_A19 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_ADR_A19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QUERY_RESPONSE_ADR_A19 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private DB1[] DB1Field;
        
        private DG1[] DG1Field;
        
        private DRG DRGField;
        
        private EVN EVNField;
        
        private NK1[] NK1Field;
        
        private OBX[] OBXField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PROCEDURE_ADR_A19 PROCEDUREField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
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
        public PROCEDURE_ADR_A19 PROCEDURE {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADR_A19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADR_A19 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A01 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A01 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A03 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A03 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A04 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A04 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A05 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A05 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A06 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A06 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A07 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;
        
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
        public IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A07 : WelriFen.DataTypes.AbstractGroup {
        
        private PR1 PR1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
}
