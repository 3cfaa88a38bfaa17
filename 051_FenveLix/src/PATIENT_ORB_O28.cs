namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORB_O28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_ORB_O28 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORB_O28[] ORDERField;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORB_O28[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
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
