namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_BAR_P05 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.IN1 IN1Field;
        
        private FenveLix.IN2 IN2Field;
        
        private FenveLix.IN3 IN3Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
}
