namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_OBSERVATION_CCR_I16[] gOAL_OBSERVATIONField;
        
        private GOL gOLField;
        
        private OBX[] oBXField;
        
        private ROLE_GOAL_CCR_I16[] rOLE_GOALField;
        
        private VAR[] vARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_OBSERVATION_CCR_I16[] GOAL_OBSERVATION {
            get {
                return this.gOAL_OBSERVATIONField;
            }
            set {
                this.gOAL_OBSERVATIONField = value;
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
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_GOAL_CCR_I16[] ROLE_GOAL {
            get {
                return this.rOLE_GOALField;
            }
            set {
                this.rOLE_GOALField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_OBSERVATION_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_OBSERVATION_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] oBXField;
        
        private PRT[] pRTField;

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
        public PRT[] PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_GOAL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_GOAL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private PRD pRDField;
        
        private ROL rOLField;
        
        private VAR[] vARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.pRDField;
            }
            set {
                this.pRDField = value;
            }
        }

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
}
