namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
        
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
}
