namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] oBXField;
        
        private PRB pRBField;
        
        private ROLE_OBSERVATION_CCR_I16[] rOLE_OBSERVATIONField;
        
        private ROLE_PROBLEM_CCR_I16[] rOLE_PROBLEMField;
        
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
        public PRB PRB {
            get {
                return this.pRBField;
            }
            set {
                this.pRBField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_OBSERVATION_CCR_I16[] ROLE_OBSERVATION {
            get {
                return this.rOLE_OBSERVATIONField;
            }
            set {
                this.rOLE_OBSERVATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_PROBLEM_CCR_I16[] ROLE_PROBLEM {
            get {
                return this.rOLE_PROBLEMField;
            }
            set {
                this.rOLE_PROBLEMField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_OBSERVATION_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_OBSERVATION_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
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
}
