namespace FenveLix {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROBLEM_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private PRB PRBField;
        
        private PROBLEM_OBSERVATION_CCM_I21[] PROBLEM_OBSERVATIONField;
        
        private ROLE_PROBLEM_CCM_I21[] ROLE_PROBLEMField;
        
        private VAR[] VARField;
        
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
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PROBLEM_OBSERVATION_CCM_I21[] PROBLEM_OBSERVATION {
            get {
                return this.PROBLEM_OBSERVATIONField;
            }
            set {
                this.PROBLEM_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_PROBLEM_CCM_I21[] ROLE_PROBLEM {
            get {
                return this.ROLE_PROBLEMField;
            }
            set {
                this.ROLE_PROBLEMField = value;
            }
        }
        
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
