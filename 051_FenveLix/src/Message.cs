namespace FenveLix {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CONTAINER_OUL_R24 : WelriFen.DataTypes.AbstractGroup {
        
        private INV INVField;
        
        private SAC SACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INV INV {
            get {
                return this.INVField;
            }
            set {
                this.INVField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_QTY_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_QTY_OUL_R24 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OUL_R24 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        private PATIENT_OBSERVATION_OUL_R24[] PATIENT_OBSERVATIONField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PRT[] PRTField;
        
        private VISIT_OUL_R24[] VISITField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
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
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OBSERVATION_OUL_R24[] PATIENT_OBSERVATION {
            get {
                return this.PATIENT_OBSERVATIONField;
            }
            set {
                this.PATIENT_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_OUL_R24[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OBSERVATION_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OBSERVATION_OUL_R24 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PRT[] PRTField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_OUL_R24 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EXPERIENCE_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EXPERIENCE_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private PES PESField;
        
        private PEX_OBSERVATION_PEX_P07[] PEX_OBSERVATIONField;
        
        private STUDY_PEX_P07[] STUDYField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PES PES {
            get {
                return this.PESField;
            }
            set {
                this.PESField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PEX_OBSERVATION_PEX_P07[] PEX_OBSERVATION {
            get {
                return this.PEX_OBSERVATIONField;
            }
            set {
                this.PEX_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PEX_P07[] STUDY {
            get {
                return this.STUDYField;
            }
            set {
                this.STUDYField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PEX_OBSERVATION_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PEX_OBSERVATION_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private ASSOCIATED_PERSON_PEX_P07[] ASSOCIATED_PERSONField;
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        private PEO PEOField;
        
        private PEX_CAUSE_PEX_P07[] PEX_CAUSEField;
        
        private PRB[] PRBField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_PERSON_PEX_P07[] ASSOCIATED_PERSON {
            get {
                return this.ASSOCIATED_PERSONField;
            }
            set {
                this.ASSOCIATED_PERSONField = value;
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
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PEO PEO {
            get {
                return this.PEOField;
            }
            set {
                this.PEOField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PEX_CAUSE_PEX_P07[] PEX_CAUSE {
            get {
                return this.PEX_CAUSEField;
            }
            set {
                this.PEX_CAUSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRB[] PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_PERSON_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ASSOCIATED_PERSON_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private ASSOCIATED_RX_ADMIN_PEX_P07[] ASSOCIATED_RX_ADMINField;
        
        private ASSOCIATED_RX_ORDER_PEX_P07[] ASSOCIATED_RX_ORDERField;
        
        private NK1 NK1Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ADMIN_PEX_P07[] ASSOCIATED_RX_ADMIN {
            get {
                return this.ASSOCIATED_RX_ADMINField;
            }
            set {
                this.ASSOCIATED_RX_ADMINField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ORDER_PEX_P07[] ASSOCIATED_RX_ORDER {
            get {
                return this.ASSOCIATED_RX_ORDERField;
            }
            set {
                this.ASSOCIATED_RX_ORDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1 NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ADMIN_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ASSOCIATED_RX_ADMIN_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ORDER_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ASSOCIATED_RX_ORDER_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PEX_CAUSE_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PEX_CAUSE_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private PCR PCRField;
        
        private RX_ADMINISTRATION_PEX_P07[] RX_ADMINISTRATIONField;
        
        private RX_ORDER_PEX_P07[] RX_ORDERField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCR PCR {
            get {
                return this.PCRField;
            }
            set {
                this.PCRField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ADMINISTRATION_PEX_P07[] RX_ADMINISTRATION {
            get {
                return this.RX_ADMINISTRATIONField;
            }
            set {
                this.RX_ADMINISTRATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ORDER_PEX_P07[] RX_ORDER {
            get {
                return this.RX_ORDERField;
            }
            set {
                this.RX_ORDERField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMINISTRATION_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RX_ADMINISTRATION_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ORDER_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RX_ORDER_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STUDY_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_PEX_P07 : WelriFen.DataTypes.AbstractGroup {
        
        private PRT[] PRTField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EXPERIENCE_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EXPERIENCE_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private PES PESField;
        
        private PEX_OBSERVATION_PEX_P08[] PEX_OBSERVATIONField;
        
        private STUDY_PEX_P08 STUDYField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PES PES {
            get {
                return this.PESField;
            }
            set {
                this.PESField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PEX_OBSERVATION_PEX_P08[] PEX_OBSERVATION {
            get {
                return this.PEX_OBSERVATIONField;
            }
            set {
                this.PEX_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_PEX_P08 STUDY {
            get {
                return this.STUDYField;
            }
            set {
                this.STUDYField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PEX_OBSERVATION_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PEX_OBSERVATION_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private ASSOCIATED_PERSON_PEX_P08 ASSOCIATED_PERSONField;
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        private PEO PEOField;
        
        private PEX_CAUSE_PEX_P08[] PEX_CAUSEField;
        
        private PRB[] PRBField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_PERSON_PEX_P08 ASSOCIATED_PERSON {
            get {
                return this.ASSOCIATED_PERSONField;
            }
            set {
                this.ASSOCIATED_PERSONField = value;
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
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PEO PEO {
            get {
                return this.PEOField;
            }
            set {
                this.PEOField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PEX_CAUSE_PEX_P08[] PEX_CAUSE {
            get {
                return this.PEX_CAUSEField;
            }
            set {
                this.PEX_CAUSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRB[] PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_PERSON_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ASSOCIATED_PERSON_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private ASSOCIATED_RX_ADMIN_PEX_P08[] ASSOCIATED_RX_ADMINField;
        
        private ASSOCIATED_RX_ORDER_PEX_P08 ASSOCIATED_RX_ORDERField;
        
        private NK1 NK1Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ADMIN_PEX_P08[] ASSOCIATED_RX_ADMIN {
            get {
                return this.ASSOCIATED_RX_ADMINField;
            }
            set {
                this.ASSOCIATED_RX_ADMINField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ORDER_PEX_P08 ASSOCIATED_RX_ORDER {
            get {
                return this.ASSOCIATED_RX_ORDERField;
            }
            set {
                this.ASSOCIATED_RX_ORDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1 NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ADMIN_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ASSOCIATED_RX_ADMIN_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ORDER_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ASSOCIATED_RX_ORDER_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PEX_CAUSE_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PEX_CAUSE_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private PCR PCRField;
        
        private RX_ADMINISTRATION_PEX_P08[] RX_ADMINISTRATIONField;
        
        private RX_ORDER_PEX_P08[] RX_ORDERField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCR PCR {
            get {
                return this.PCRField;
            }
            set {
                this.PCRField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ADMINISTRATION_PEX_P08[] RX_ADMINISTRATION {
            get {
                return this.RX_ADMINISTRATIONField;
            }
            set {
                this.RX_ADMINISTRATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ORDER_PEX_P08[] RX_ORDER {
            get {
                return this.RX_ORDERField;
            }
            set {
                this.RX_ORDERField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMINISTRATION_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RX_ADMINISTRATION_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ORDER_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RX_ORDER_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STUDY_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_PEX_P08 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        /// <remarks/>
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
