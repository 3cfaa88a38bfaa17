namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private PD1 pD1Field;
        
        private PID pIDField;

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
    }
}
