namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PRB PRBField;
        
        private FenveLix.PROBLEM_OBSERVATION_CQU_I19[] PROBLEM_OBSERVATIONField;
        
        private FenveLix.ROLE_PROBLEM_CQU_I19[] ROLE_PROBLEMField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_OBSERVATION_CQU_I19[] PROBLEM_OBSERVATION {
            get {
                return this.PROBLEM_OBSERVATIONField;
            }
            set {
                this.PROBLEM_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_PROBLEM_CQU_I19[] ROLE_PROBLEM {
            get {
                return this.ROLE_PROBLEMField;
            }
            set {
                this.ROLE_PROBLEMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
