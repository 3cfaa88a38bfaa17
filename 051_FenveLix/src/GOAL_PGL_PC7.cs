namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE_PGL_PC7[] gOAL_ROLEField;
        
        private GOL gOLField;
        
        private NTE[] nTEField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PGL_PC7[] GOAL_ROLE {
            get {
                return this.gOAL_ROLEField;
            }
            set {
                this.gOAL_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.gOLField;
            }
            set {
                this.gOLField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private ROL rOLField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBX oBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC oRCField;
        
        private ORDER_DETAIL_PGL_PC7 oRDER_DETAILField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_PGL_PC7 ORDER_DETAIL {
            get {
                return this.oRDER_DETAILField;
            }
            set {
                this.oRDER_DETAILField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBR oBRField;
        
        private ORDER_OBSERVATION_PGL_PC7[] oRDER_OBSERVATIONField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.oBRField;
            }
            set {
                this.oBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OBSERVATION_PGL_PC7[] ORDER_OBSERVATION {
            get {
                return this.oRDER_OBSERVATIONField;
            }
            set {
                this.oRDER_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OBSERVATION_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBX oBXField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private PTH pTHField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.pTHField;
            }
            set {
                this.pTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_VISIT_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private PV1 pV1Field;
        
        private PV2 pV2Field;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] nTEField;
        
        private PRB pRBField;
        
        private PROBLEM_ROLE_PGL_PC7 pROBLEM_ROLEField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRB PRB {
            get {
                return this.pRBField;
            }
            set {
                this.pRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_ROLE_PGL_PC7 PROBLEM_ROLE {
            get {
                return this.pROBLEM_ROLEField;
            }
            set {
                this.pROBLEM_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_ROLE_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_ROLE_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private ROL rOLField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.vARField;
            }
            set {
                this.vARField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_OBSERVATION_PGL_PC7", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_OBSERVATION_PGL_PC7 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBX oBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
    }
}
