namespace FenveLix {
    /// <summary>
    /// Practitioner License or Other ID Number.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PLN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PLN : WelriFen.DataTypes.AbstractDataType {

        private WelriFen.DataTypes.DT ExpirationDateField;

        private string IDNumberField;

        private string StateOrOtherQualifiyingInformationField;

        private CWE TypeofIDNumberField;

        /// <summary>
        /// Constructor that creates a new instance of the Practitioner License or Other ID Number.
        ///</summary>
        public PLN() {
        }

        /// <summary>
        /// Gets and sets ExpirationDateField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }

        /// <summary>
        /// Gets and sets IDNumberField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDNumber {
            get {
                return this.IDNumberField;
            }
            set {
                this.IDNumberField = value;
            }
        }

        /// <summary>
        /// Gets and sets StateOrOtherQualifiyingInformationField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateOrOtherQualifiyingInformation {
            get {
                return this.StateOrOtherQualifiyingInformationField;
            }
            set {
                this.StateOrOtherQualifiyingInformationField = value;
            }
        }

        /// <summary>
        /// Gets and sets TypeofIDNumberField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TypeofIDNumber {
            get {
                return this.TypeofIDNumberField;
            }
            set {
                this.TypeofIDNumberField = value;
            }
        }
    }
}
