namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CONTAINER_OUL_R21 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private SAC SACField;

        private SID[] SIDField;
        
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
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SID[] SID {
            get {
                return this.SIDField;
            }
            set {
                this.SIDField = value;
            }
        }
    }
}
