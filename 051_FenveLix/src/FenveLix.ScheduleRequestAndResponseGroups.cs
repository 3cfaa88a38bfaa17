namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRM_S11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSONNEL_RESOURCE_SRM_S11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.APR APRField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRM_S11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RESOURCES_SRM_S11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE_SRM_S11 SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE_SRM_S11 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRM_S11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SERVICE_SRM_S11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.APR APRField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class GENERAL_RESOURCE_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIG AIGField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LOCATION_RESOURCE_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIL AILField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSONNEL_RESOURCE_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RESOURCES_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.GENERAL_RESOURCE_SRR_S01[] GENERAL_RESOURCEField;
        
        private FenveLix.LOCATION_RESOURCE_SRR_S01[] LOCATION_RESOURCEField;
        
        private FenveLix.PERSONNEL_RESOURCE_SRR_S01[] PERSONNEL_RESOURCEField;
        
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE_SRR_S01[] SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GENERAL_RESOURCE_SRR_S01[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LOCATION_RESOURCE_SRR_S01[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PERSONNEL_RESOURCE_SRR_S01[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE_SRR_S01[] SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SERVICE_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SCHEDULE_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_SRR_S01[] PATIENTField;
        
        private FenveLix.RESOURCES_SRR_S01[] RESOURCESField;
        
        private FenveLix.SCH SCHField;
        
        private FenveLix.TQ1[] TQ1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_SRR_S01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESOURCES_SRR_S01[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ1[] TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_SRR_S01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class GENERAL_RESOURCE_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIG AIGField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LOCATION_RESOURCE_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIL AILField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSONNEL_RESOURCE_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RESOURCES_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE_SRR_S02 SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE_SRR_S02 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SERVICE_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SCHEDULE_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_SRR_S02[] PATIENTField;
        
        private FenveLix.SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_SRR_S02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_SRR_S02 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class GENERAL_RESOURCE_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIG AIGField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LOCATION_RESOURCE_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIL AILField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSONNEL_RESOURCE_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RESOURCES_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE_SRR_S03 SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE_SRR_S03 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SERVICE_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SCHEDULE_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_SRR_S03[] PATIENTField;
        
        private FenveLix.SCH SCHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_SRR_S03[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SRR_S03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_SRR_S03 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SRR_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class GENERAL_RESOURCE_SRR_S04 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIG AIGField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRR_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class LOCATION_RESOURCE_SRR_S04 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIL AILField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSONNEL_RESOURCE_SRR_S04 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRR_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class RESOURCES_SRR_S04 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE_SRR_S04 SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE_SRR_S04 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRR_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class SERVICE_SRR_S04 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
