namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// UVC
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UVC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class UVC : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM NonMonetaryValueAmountQuantityField;
        
        private FenveLix.CWE NonMonetaryValueAmountUnitsField;
        
        private FenveLix.MO ValueAmountField;
        
        private FenveLix.CWE ValueCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NonMonetaryValueAmountQuantity {
            get {
                return this.NonMonetaryValueAmountQuantityField;
            }
            set {
                this.NonMonetaryValueAmountQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE NonMonetaryValueAmountUnits {
            get {
                return this.NonMonetaryValueAmountUnitsField;
            }
            set {
                this.NonMonetaryValueAmountUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MO ValueAmount {
            get {
                return this.ValueAmountField;
            }
            set {
                this.ValueAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ValueCode {
            get {
                return this.ValueCodeField;
            }
            set {
                this.ValueCodeField = value;
            }
        }
    }
}
