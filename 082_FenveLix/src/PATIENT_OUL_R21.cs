using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OUL_R21 : AbstractGroup {
    
        private NTE[] nTEField;
        private PD1 pD1Field;
        private PID pIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.pD1Field;
            }
            set {
                this.pD1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }

        public PATIENT_OUL_R21() {
        }
    }
}
