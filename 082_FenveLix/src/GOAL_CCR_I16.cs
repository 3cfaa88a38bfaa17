namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private GOL GOLField;
        
        private OBX[] OBXField;
        
        private ROLE_GOAL_CCR_I16[] ROLE_GOALField;
        
        private VAR[] VARField;
        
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
        public ROLE_GOAL_CCR_I16[] ROLE_GOAL {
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
