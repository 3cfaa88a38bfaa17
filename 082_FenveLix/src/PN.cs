namespace FenveLix {
    /// <summary>
    /// The person name.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PN : WelriFen.DataTypes.AbstractDataType {

        private FN FamilyNameField;

        private string MiddleNameOrInitialField;

        private string degreeegMDField;

        private string givennameField;

        private string prefixegDRField;

        private string suffixegJRorIIIField;

        /// <summary>
        /// Constructor that creates a new instance of the person's name.
        ///</summary>
        public PN() {
        }

        /// <summary>
        /// Gets and sets FamilyNameField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FN FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                this.FamilyNameField = value;
            }
        }

        /// <summary>
        /// Gets and sets MiddleNameOrInitialField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleNameOrInitial {
            get {
                return this.MiddleNameOrInitialField;
            }
            set {
                this.MiddleNameOrInitialField = value;
            }
        }

        /// <summary>
        /// Gets and sets degreeegMDField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string degreeegMD {
            get {
                return this.degreeegMDField;
            }
            set {
                this.degreeegMDField = value;
            }
        }

        /// <summary>
        /// Gets and sets givennameField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string givenname {
            get {
                return this.givennameField;
            }
            set {
                this.givennameField = value;
            }
        }

        /// <summary>
        /// Gets and sets prefixegDRField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prefixegDR {
            get {
                return this.prefixegDRField;
            }
            set {
                this.prefixegDRField = value;
            }
        }

        /// <summary>
        /// Gets and sets suffixegJRorIIIField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suffixegJRorIII {
            get {
                return this.suffixegJRorIIIField;
            }
            set {
                this.suffixegJRorIIIField = value;
            }
        }
    }
}
