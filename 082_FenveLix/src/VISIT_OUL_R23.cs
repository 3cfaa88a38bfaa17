using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_OUL_R23", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_OUL_R23 : AbstractGroup {
    
        private PV1 pV1Field;
        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.pV1Field;
            }
            set {
                this.pV1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.pV2Field;
            }
            set {
                this.pV2Field = value;
            }
        }

        public VISIT_OUL_R23() {
        }
    }
}
