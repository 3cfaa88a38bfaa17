namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MOP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MOP : WelriFen.DataTypes.AbstractDataType {
        
        private string MonetaryDenominationField;
        
        private string MoneyorPercentageIndicatorField;
        
        private WelriFen.DataTypes.NM MoneyorPercentageQuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MonetaryDenomination {
            get {
                return this.MonetaryDenominationField;
            }
            set {
                this.MonetaryDenominationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MoneyorPercentageIndicator {
            get {
                return this.MoneyorPercentageIndicatorField;
            }
            set {
                this.MoneyorPercentageIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MoneyorPercentageQuantity {
            get {
                return this.MoneyorPercentageQuantityField;
            }
            set {
                this.MoneyorPercentageQuantityField = value;
            }
        }
    }
}
