namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GENERAL_RESOURCE_SRM_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
        private APR APRField;
        
        private NTE[] NTEField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class LOCATION_RESOURCE_SRM_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
        private APR APRField;
        
        private NTE[] NTEField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_SRM_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] DG1Field;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PERSONNEL_RESOURCE_SRM_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
        private APR APRField;
        
        private NTE[] NTEField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESOURCES_SRM_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SRM_S08 SERVICEField;
        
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
        public SERVICE_SRM_S08 SERVICE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SERVICE_SRM_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS AISField;
        
        private APR APRField;
        
        private NTE[] NTEField;
        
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
