namespace FenveLix {
    /// <summary>
    /// Street Address.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SAD : WelriFen.DataTypes.AbstractDataType {

        private string DwellingNumberField;

        private string StreetNameField;

        private string StreetorMailingAddressField;

        /// <summary>
        /// Constructor that creates a new instance of the Street Address.
        ///</summary>
        public SAD() {
        }

        /// <summary>
        /// Gets and sets DwellingNumberField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DwellingNumber {
            get {
                return this.DwellingNumberField;
            }
            set {
                this.DwellingNumberField = value;
            }
        }

        /// <summary>
        /// Gets and sets StreetNameField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetName {
            get {
                return this.StreetNameField;
            }
            set {
                this.StreetNameField = value;
            }
        }

        /// <summary>
        /// Gets and sets StreetorMailingAddressField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetorMailingAddress {
            get {
                return this.StreetorMailingAddressField;
            }
            set {
                this.StreetorMailingAddressField = value;
            }
        }
    }
}
