namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] oBXField;
        
        private PATHWAY_OBSERVATION_CCR_I16[] pATHWAY_OBSERVATIONField;
        
        private PTH pTHField;
        
        private ROLE_PATHWAY_CCR_I16[] rOLE_PATHWAYField;
        
        private VAR[] vARField;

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
        public PATHWAY_OBSERVATION_CCR_I16[] PATHWAY_OBSERVATION {
            get {
                return this.pATHWAY_OBSERVATIONField;
            }
            set {
                this.pATHWAY_OBSERVATIONField = value;
            }
        }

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
        public ROLE_PATHWAY_CCR_I16[] ROLE_PATHWAY {
            get {
                return this.rOLE_PATHWAYField;
            }
            set {
                this.rOLE_PATHWAYField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_OBSERVATION_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_OBSERVATION_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_PATHWAY_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_PATHWAY_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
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
