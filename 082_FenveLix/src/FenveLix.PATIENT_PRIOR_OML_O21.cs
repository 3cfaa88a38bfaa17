namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PRIOR_OML_O21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_PRIOR_OML_O21 : WelriFen.DataTypes.AbstractGroup {
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
