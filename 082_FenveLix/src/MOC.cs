namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MOC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MOC : WelriFen.DataTypes.AbstractDataType {
        
        private CWE ChargeCodeField;
        
        private MO MonetaryAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ChargeCode {
            get {
                return this.ChargeCodeField;
            }
            set {
                this.ChargeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO MonetaryAmount {
            get {
                return this.MonetaryAmountField;
            }
            set {
                this.MonetaryAmountField = value;
            }
        }
    }
}
