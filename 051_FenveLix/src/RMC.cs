namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RMC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RMC : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE AmountTypeField;
        
        private FenveLix.RMC CoverageAmountField;
        
        private FenveLix.MOP MoneyorPercentageField;
        
        private FenveLix.CWE RoomTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE AmountType {
            get {
                return this.AmountTypeField;
            }
            set {
                this.AmountTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RMC CoverageAmount {
            get {
                return this.CoverageAmountField;
            }
            set {
                this.CoverageAmountField = value;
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
        public FenveLix.CWE RoomType {
            get {
                return this.RoomTypeField;
            }
            set {
                this.RoomTypeField = value;
            }
        }
    }
}
