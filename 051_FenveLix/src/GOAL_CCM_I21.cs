namespace FenveLix {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_OBSERVATION_CCM_I21[] GOAL_OBSERVATIONField;
        
        private GOL GOLField;
        
        private OBX[] OBXField;
        
        private ROLE_GOAL_CCM_I21[] ROLE_GOALField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_OBSERVATION_CCM_I21[] GOAL_OBSERVATION {
            get {
                return this.GOAL_OBSERVATIONField;
            }
            set {
                this.GOAL_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
            }
        }
        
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
        public ROLE_GOAL_CCM_I21[] ROLE_GOAL {
            get {
                return this.ROLE_GOALField;
            }
            set {
                this.ROLE_GOALField = value;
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
