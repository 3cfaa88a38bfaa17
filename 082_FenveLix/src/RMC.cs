namespace FenveLix {
    /// <summary>
    /// Room Coverage.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RMC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RMC : WelriFen.DataTypes.AbstractDataType {

        private CWE AmountTypeField;

        private WelriFen.DataTypes.NM CoverageAmountField;

        private MOP MoneyorPercentageField;

        private CWE RoomTypeField;

        /// <summary>
        /// Constructor that creates a new instance of the Room Coverage.
        ///</summary>
        public RMC() {
        }

        /// <summary>
        /// Gets and sets AmountTypeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AmountType {
            get {
                return this.AmountTypeField;
            }
            set {
                this.AmountTypeField = value;
            }
        }

        /// <summary>
        /// Gets and sets CoverageAmountField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM CoverageAmount {
            get {
                return this.CoverageAmountField;
            }
            set {
                this.CoverageAmountField = value;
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
        /// Gets and sets RoomTypeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RoomType {
            get {
                return this.RoomTypeField;
            }
            set {
                this.RoomTypeField = value;
            }
        }
    }
}
