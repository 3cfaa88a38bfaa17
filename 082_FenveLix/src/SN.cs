namespace FenveLix {
    /// <summary>
    /// Structured Numeric.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SN : WelriFen.DataTypes.AbstractDataType {

        private string ComparatorField;

        private WelriFen.DataTypes.NM Num1Field;

        private WelriFen.DataTypes.NM Num2Field;

        private string SeparatorOrSuffixField;

        /// <summary>
        /// Constructor that creates a new instance of the Structured Numeric.
        ///</summary>
        public SN() {
        }

        /// <summary>
        /// Gets and sets ComparatorField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comparator {
            get {
                return this.ComparatorField;
            }
            set {
                this.ComparatorField = value;
            }
        }

        /// <summary>
        /// Gets and sets Num1Field property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Num1 {
            get {
                return this.Num1Field;
            }
            set {
                this.Num1Field = value;
            }
        }

        /// <summary>
        /// Gets and sets Num2Field property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Num2 {
            get {
                return this.Num2Field;
            }
            set {
                this.Num2Field = value;
            }
        }

        /// <summary>
        /// Gets and sets SeparatorOrSuffixField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeparatorOrSuffix {
            get {
                return this.SeparatorOrSuffixField;
            }
            set {
                this.SeparatorOrSuffixField = value;
            }
        }
    }
}
