namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PGL_PC8", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PGL_PC8 : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE_PGL_PC8[] gOAL_ROLEField;
        
        private GOL gOLField;
        
        private NTE[] nTEField;
        
        private VAR[] vARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PGL_PC8[] GOAL_ROLE {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PGL_PC8", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE_PGL_PC8 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_PGL_PC8", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_PGL_PC8 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PGL_PC8", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PGL_PC8 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC oRCField;
        
        private ORDER_DETAIL_PGL_PC8 oRDER_DETAILField;
        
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
        public ORDER_DETAIL_PGL_PC8 ORDER_DETAIL {
            get {
                return this.oRDER_DETAILField;
            }
            set {
                this.oRDER_DETAILField = value;
            }
        }
    }
}
