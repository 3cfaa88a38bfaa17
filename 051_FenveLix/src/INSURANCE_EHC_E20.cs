namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="INSURANCE_EHC_E20")]
    public class INSURANCE_EHC_E20 : AbstractGroup {
        
        private IN1 iN1Field;
        
        private IN2 iN2Field;
        
        [DataMember()]
        public IN1 IN1 {
            get {
                return this.iN1Field;
            }
            set {
                this.iN1Field = value;
            }
        }
        
        [DataMember()]
        public IN2 IN2 {
            get {
                return this.iN2Field;
            }
            set {
                this.iN2Field = value;
            }
        }
    }
}
