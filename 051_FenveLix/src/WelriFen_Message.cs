namespace FenveLix {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SIU_S15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SIU_S15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SIU_S15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SIU_S15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SIU_S15 SERVICEField;
        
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
        public SERVICE_SIU_S15 SERVICE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SIU_S15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS AISField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATIONL_RESOURCE_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATIONL_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SIU_S16 SERVICEField;
        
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
        public SERVICE_SIU_S16 SERVICE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SIU_S16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS AISField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SIU_S17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SIU_S17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SIU_S17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SIU_S17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SIU_S17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SIU_S17 SERVICEField;
        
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
        public SERVICE_SIU_S17 SERVICE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SIU_S17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS AISField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SIU_S18", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SIU_S18", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SIU_S18", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SIU_S18", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SIU_S18", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SIU_S18[] SERVICEField;
        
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
        public SERVICE_SIU_S18[] SERVICE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SIU_S18", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS AISField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SIU_S19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SIU_S19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL AILField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SIU_S19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SIU_S19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP AIPField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SIU_S19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SIU_S19[] SERVICEField;
        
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
        public SERVICE_SIU_S19[] SERVICE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SIU_S19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS AISField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SIU_S20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S20 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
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
