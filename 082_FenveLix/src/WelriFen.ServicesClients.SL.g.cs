namespace FenveLix {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_PPR_PC3", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_PPR_PC3 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PRB PRBField;
        
        private PROBLEM_ROLE_PPR_PC3 PROBLEM_ROLEField;
        
        private VAR[] VARField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_ROLE_PPR_PC3 PROBLEM_ROLE {
            get {
                return this.PROBLEM_ROLEField;
            }
            set {
                this.PROBLEM_ROLEField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_ROLE_PPR_PC3", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_ROLE_PPR_PC3 : WelriFen.DataTypes.AbstractGroup {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_OBSERVATION_PPR_PC3", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_OBSERVATION_PPR_PC3 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private ORDER_DETAIL_PPT_PCL ORDER_DETAILField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_PPT_PCL ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private ORDER_OBSERVATION_PPT_PCL ORDER_OBSERVATIONField;
        
        private VAR[] VARField;
        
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OBSERVATION_PPT_PCL ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_OBSERVATION_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private VAR[] VARField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_PPT_PCL GOALField;
        
        private GOAL_OBSERVATION_PPT_PCL GOAL_OBSERVATIONField;
        
        private PATHWAY_PPT_PCL[] PATHWAYField;
        
        private PATIENT_VISIT_PPT_PCL PATIENT_VISITField;
        
        private PID PIDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_PPT_PCL GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_OBSERVATION_PPT_PCL GOAL_OBSERVATION {
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATHWAY_PPT_PCL[] PATHWAY {
            get {
                return this.PATHWAYField;
            }
            set {
                this.PATHWAYField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PPT_PCL PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE_PPT_PCL GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PPT_PCL GOAL_ROLE {
            get {
                return this.GOAL_ROLEField;
            }
            set {
                this.GOAL_ROLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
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
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_ROLE_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_OBSERVATION_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_OBSERVATION_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATHWAY_ROLE_PPT_PCL PATHWAY_ROLEField;
        
        private PTH PTHField;
        
        private VAR[] VARField;
        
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
        public PATHWAY_ROLE_PPT_PCL PATHWAY_ROLE {
            get {
                return this.PATHWAY_ROLEField;
            }
            set {
                this.PATHWAY_ROLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_ROLE_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_ROLE_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PRB PRBField;
        
        private PROBLEM_ROLE_PPT_PCL PROBLEM_ROLEField;
        
        private VAR[] VARField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_ROLE_PPT_PCL PROBLEM_ROLE {
            get {
                return this.PROBLEM_ROLEField;
            }
            set {
                this.PROBLEM_ROLEField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_ROLE_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_ROLE_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_OBSERVATION_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_OBSERVATION_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_OBSERVATION_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_OBSERVATION_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private ORDER_DETAIL_PPV_PCA ORDER_DETAILField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_PPV_PCA ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private ORDER_OBSERVATION_PPV_PCA ORDER_OBSERVATIONField;
        
        private VAR[] VARField;
        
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OBSERVATION_PPV_PCA ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_OBSERVATION_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private VAR[] VARField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_PPV_PCA[] GOALField;
        
        private GOAL_PATHWAY_PPV_PCA GOAL_PATHWAYField;
        
        private PATIENT_VISIT_PPV_PCA PATIENT_VISITField;
        
        private PID PIDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_PPV_PCA[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_PATHWAY_PPV_PCA GOAL_PATHWAY {
            get {
                return this.GOAL_PATHWAYField;
            }
            set {
                this.GOAL_PATHWAYField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PPV_PCA PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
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
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE_PPV_PCA GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PPV_PCA GOAL_ROLE {
            get {
                return this.GOAL_ROLEField;
            }
            set {
                this.GOAL_ROLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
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
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_ROLE_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PATHWAY_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_PATHWAY_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private PTH PTHField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_VISIT_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PRB PRBField;
        
        private PROBLEM_ROLE_PPV_PCA PROBLEM_ROLEField;
        
        private VAR[] VARField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_ROLE_PPV_PCA PROBLEM_ROLE {
            get {
                return this.PROBLEM_ROLEField;
            }
            set {
                this.PROBLEM_ROLEField = value;
            }
        }
        
        /// <remarks/>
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
}
