namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PTA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PTA : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE AmountClassField;
        
        private FenveLix.MOP MoneyorPercentageField;
        
        private FenveLix.PTA MoneyorPercentageQuantityField;
        
        private FenveLix.CWE PolicyTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE AmountClass {
            get {
                return this.AmountClassField;
            }
            set {
                this.AmountClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MOP MoneyorPercentage {
            get {
                return this.MoneyorPercentageField;
            }
            set {
                this.MoneyorPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PTA MoneyorPercentageQuantity {
            get {
                return this.MoneyorPercentageQuantityField;
            }
            set {
                this.MoneyorPercentageQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE PolicyType {
            get {
                return this.PolicyTypeField;
            }
            set {
                this.PolicyTypeField = value;
            }
        }
    }
}
