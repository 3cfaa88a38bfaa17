namespace FenveLix {
    /// <summary>
    /// Specialty Description.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPD : WelriFen.DataTypes.AbstractDataType {

        private WelriFen.DataTypes.DT DateofCertificationField;

        private string EligibleorCertifiedField;

        private string GoverningBoardField;

        private string SpecialtyNameField;

        /// <summary>
        /// Constructor that creates a new instance of the Specialty Description.
        ///</summary>
        public SPD() {
        }

        /// <summary>
        /// Gets and sets DateofCertificationField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT DateofCertification {
            get {
                return this.DateofCertificationField;
            }
            set {
                this.DateofCertificationField = value;
            }
        }

        /// <summary>
        /// Gets and sets EligibleorCertifiedField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EligibleorCertified {
            get {
                return this.EligibleorCertifiedField;
            }
            set {
                this.EligibleorCertifiedField = value;
            }
        }

        /// <summary>
        /// Gets and sets GoverningBoardField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoverningBoard {
            get {
                return this.GoverningBoardField;
            }
            set {
                this.GoverningBoardField = value;
            }
        }

        /// <summary>
        /// Gets and sets SpecialtyNameField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialtyName {
            get {
                return this.SpecialtyNameField;
            }
            set {
                this.SpecialtyNameField = value;
            }
        }
    }
}
