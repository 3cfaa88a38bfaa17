using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OSR_Q06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OSR_Q06 : AbstractGroup {
    
        private NTE[] nTEField;
        private PID pIDField;

         public PATIENT_OSR_Q06() {
        }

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
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
    }
}
