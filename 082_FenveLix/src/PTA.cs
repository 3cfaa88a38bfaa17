namespace FenveLix {
    /// <summary>
    /// Policy Type and Amount.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PTA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PTA : WelriFen.DataTypes.AbstractDataType {

        private CWE AmountClassField;

        private MOP MoneyorPercentageField;

        private WelriFen.DataTypes.NM MoneyorPercentageQuantityField;

        private CWE PolicyTypeField;

        /// <summary>
        /// Constructor that creates a new instance of the Policy Type and Amount.
        ///</summary>
        public PTA() {
        }

        /// <summary>
        /// Gets and sets AmountClassField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AmountClass {
            get {
                return this.AmountClassField;
            }
            set {
                this.AmountClassField = value;
            }
        }

        /// <summary>
        /// Gets and sets MoneyorPercentageField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MOP MoneyorPercentage {
            get {
                return this.MoneyorPercentageField;
            }
            set {
                this.MoneyorPercentageField = value;
            }
        }

        /// <summary>
        /// Gets and sets MoneyorPercentageQuantityField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MoneyorPercentageQuantity {
            get {
                return this.MoneyorPercentageQuantityField;
            }
            set {
                this.MoneyorPercentageQuantityField = value;
            }
        }

        /// <summary>
        /// Gets and sets PolicyTypeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PolicyType {
            get {
                return this.PolicyTypeField;
            }
            set {
                this.PolicyTypeField = value;
            }
        }
    }
}
