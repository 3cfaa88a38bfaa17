namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.GOAL_OBSERVATION_CQU_I19[] GOAL_OBSERVATIONField;
        
        private FenveLix.GOL GOLField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.ROLE_GOAL_CQU_I19[] ROLE_GOALField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOAL_OBSERVATION_CQU_I19[] GOAL_OBSERVATION {
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
            }
        }
        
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
        public FenveLix.ROLE_GOAL_CQU_I19[] ROLE_GOAL {
            get {
                return this.ROLE_GOALField;
            }
            set {
                this.ROLE_GOALField = value;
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
