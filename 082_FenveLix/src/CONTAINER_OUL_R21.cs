using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CONTAINER_OUL_R21 : AbstractGroup {
    
        private OBX[] oBXField;
        private SAC sACField;
        private SID sIDField;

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
        public SAC SAC {
            get {
                return this.sACField;
            }
            set {
                this.sACField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SID SID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }

        public CONTAINER_OUL_R21() {
        }
    }
}
