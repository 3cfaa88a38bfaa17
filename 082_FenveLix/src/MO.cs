namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MO : WelriFen.DataTypes.AbstractDataType {
        
        private string DenominationField;
        
        private WelriFen.DataTypes.NM QuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Denomination {
            get {
                return this.DenominationField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominationField, value) != true)) {
                    this.DenominationField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.QuantityField, value) != true)) {
                    this.QuantityField = value;
                }
            }
        }
    }
}
