namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SERVICE_SIU_S14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S14 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS aISField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.aISField;
            }
            set {
                this.aISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GENERAL_RESOURCE_SIU_S15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG aIGField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.aIGField;
            }
            set {
                this.aIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LOCATION_RESOURCE_SIU_S15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL aILField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.aILField;
            }
            set {
                this.aILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_SIU_S15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] dG1Field;
        
        private OBX[] oBXField;
        
        private PID pIDField;
        
        private PV1 pV1Field;
        
        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PERSONNEL_RESOURCE_SIU_S15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP aIPField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.aIPField;
            }
            set {
                this.aIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESOURCES_SIU_S15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS rGSField;
        
        private SERVICE_SIU_S15 sERVICEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.rGSField;
            }
            set {
                this.rGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SIU_S15 SERVICE {
            get {
                return this.sERVICEField;
            }
            set {
                this.sERVICEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SERVICE_SIU_S15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S15 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS aISField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.aISField;
            }
            set {
                this.aISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GENERAL_RESOURCE_SIU_S16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG aIGField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.aIGField;
            }
            set {
                this.aIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LOCATIONL_RESOURCE_SIU_S16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATIONL_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL aILField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.aILField;
            }
            set {
                this.aILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_SIU_S16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] dG1Field;
        
        private OBX[] oBXField;
        
        private PID pIDField;
        
        private PV1 pV1Field;
        
        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PERSONNEL_RESOURCE_SIU_S16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP aIPField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.aIPField;
            }
            set {
                this.aIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESOURCES_SIU_S16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS rGSField;
        
        private SERVICE_SIU_S16 sERVICEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.rGSField;
            }
            set {
                this.rGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SIU_S16 SERVICE {
            get {
                return this.sERVICEField;
            }
            set {
                this.sERVICEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SERVICE_SIU_S16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS aISField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.aISField;
            }
            set {
                this.aISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GENERAL_RESOURCE_SIU_S17", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG aIGField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.aIGField;
            }
            set {
                this.aIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LOCATION_RESOURCE_SIU_S17", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL aILField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.aILField;
            }
            set {
                this.aILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_SIU_S17", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] dG1Field;
        
        private OBX[] oBXField;
        
        private PID pIDField;
        
        private PV1 pV1Field;
        
        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PERSONNEL_RESOURCE_SIU_S17", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP aIPField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.aIPField;
            }
            set {
                this.aIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESOURCES_SIU_S17", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS rGSField;
        
        private SERVICE_SIU_S17 sERVICEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.rGSField;
            }
            set {
                this.rGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SIU_S17 SERVICE {
            get {
                return this.sERVICEField;
            }
            set {
                this.sERVICEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SERVICE_SIU_S17", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S17 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS aISField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.aISField;
            }
            set {
                this.aISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GENERAL_RESOURCE_SIU_S18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG aIGField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.aIGField;
            }
            set {
                this.aIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LOCATION_RESOURCE_SIU_S18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL aILField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.aILField;
            }
            set {
                this.aILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_SIU_S18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] dG1Field;
        
        private OBX[] oBXField;
        
        private PID pIDField;
        
        private PV1 pV1Field;
        
        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PERSONNEL_RESOURCE_SIU_S18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP aIPField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.aIPField;
            }
            set {
                this.aIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESOURCES_SIU_S18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS rGSField;
        
        private SERVICE_SIU_S18 sERVICEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.rGSField;
            }
            set {
                this.rGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SIU_S18 SERVICE {
            get {
                return this.sERVICEField;
            }
            set {
                this.sERVICEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SERVICE_SIU_S18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SIU_S18 : WelriFen.DataTypes.AbstractGroup {
        
        private AIS aISField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.aISField;
            }
            set {
                this.aISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GENERAL_RESOURCE_SIU_S19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_RESOURCE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG aIGField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.aIGField;
            }
            set {
                this.aIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LOCATION_RESOURCE_SIU_S19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class LOCATION_RESOURCE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIL aILField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.aILField;
            }
            set {
                this.aILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_SIU_S19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] dG1Field;
        
        private OBX[] oBXField;
        
        private PID pIDField;
        
        private PV1 pV1Field;
        
        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PERSONNEL_RESOURCE_SIU_S19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PERSONNEL_RESOURCE_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private AIP aIPField;
        
        private NTE[] nTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.aIPField;
            }
            set {
                this.aIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESOURCES_SIU_S19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SIU_S19 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS rGSField;
        
        private SERVICE_SIU_S19 sERVICEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.rGSField;
            }
            set {
                this.rGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SIU_S19 SERVICE {
            get {
                return this.sERVICEField;
            }
            set {
                this.sERVICEField = value;
            }
        }
    }
}
