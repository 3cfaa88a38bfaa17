namespace FenveLix {
    /// <summary>
    /// Performing Person Time Stamp.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PPN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PPN : WelriFen.DataTypes.AbstractDataType {

        private CWE AssigningAgencyorDepartmentField;

        private HD AssigningAuthorityField;

        private HD AssigningFacilityField;

        private CWE AssigningJurisdictionField;

        private WelriFen.DataTypes.DTM DateTimeActionPerformedField;

        private string DegreeegMDField;

        private WelriFen.DataTypes.DTM EffectiveDateField;

        private WelriFen.DataTypes.DTM ExpirationDateField;

        private FN FamilyNameField;

        private string GivenNameField;

        private string IdentifierCheckDigitField;

        private string IdentifierTypeCodeField;

        private string MiddleNameOrInitialField;

        private string NameAssemblyOrderField;

        private CWE NameContextField;

        private string NameRepresentationCodeField;

        private string NameTypeCodeField;

        private DR NameValidityRangeField;

        private string PersonIdentifierField;

        private string PrefixegDRField;

        private string ProfessionalSuffixField;

        private string SecurityCheckField;

        private string SecurityCheckSchemeField;

        private CWE SourceTableField;

        private string SuffixegJRorIIIField;

        private string codeidentifyingthecheckdigitschemeemployedField;

        /// <summary>
        /// Constructor that creates a new instance of the Performing Person Time Stamp.
        ///</summary>
        public PPN() {
        }

        /// <summary>
        /// Gets and sets AssigningAgencyorDepartmentField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AssigningAgencyorDepartment {
            get {
                return this.AssigningAgencyorDepartmentField;
            }
            set {
                this.AssigningAgencyorDepartmentField = value;
            }
        }

        /// <summary>
        /// Gets and sets AssigningAuthorityField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD AssigningAuthority {
            get {
                return this.AssigningAuthorityField;
            }
            set {
                this.AssigningAuthorityField = value;
            }
        }

        /// <summary>
        /// Gets and sets AssigningFacilityField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD AssigningFacility {
            get {
                return this.AssigningFacilityField;
            }
            set {
                this.AssigningFacilityField = value;
            }
        }

        /// <summary>
        /// Gets and sets AssigningJurisdictionField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AssigningJurisdiction {
            get {
                return this.AssigningJurisdictionField;
            }
            set {
                this.AssigningJurisdictionField = value;
            }
        }

        /// <summary>
        /// Gets and sets DateTimeActionPerformedField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeActionPerformed {
            get {
                return this.DateTimeActionPerformedField;
            }
            set {
                this.DateTimeActionPerformedField = value;
            }
        }

        /// <summary>
        /// Gets and sets DegreeegMDField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DegreeegMD {
            get {
                return this.DegreeegMDField;
            }
            set {
                this.DegreeegMDField = value;
            }
        }

        /// <summary>
        /// Gets and sets EffectiveDateField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                this.EffectiveDateField = value;
            }
        }

        /// <summary>
        /// Gets and sets ExpirationDateField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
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
        /// Gets and sets GivenNameField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivenName {
            get {
                return this.GivenNameField;
            }
            set {
                this.GivenNameField = value;
            }
        }

        /// <summary>
        /// Gets and sets IdentifierCheckDigitField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentifierCheckDigit {
            get {
                return this.IdentifierCheckDigitField;
            }
            set {
                this.IdentifierCheckDigitField = value;
            }
        }

        /// <summary>
        /// Gets and sets IdentifierTypeCodeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentifierTypeCode {
            get {
                return this.IdentifierTypeCodeField;
            }
            set {
                this.IdentifierTypeCodeField = value;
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
        /// Gets and sets NameAssemblyOrderField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameAssemblyOrder {
            get {
                return this.NameAssemblyOrderField;
            }
            set {
                this.NameAssemblyOrderField = value;
            }
        }

        /// <summary>
        /// Gets and sets NameContextField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE NameContext {
            get {
                return this.NameContextField;
            }
            set {
                this.NameContextField = value;
            }
        }

        /// <summary>
        /// Gets and sets NameRepresentationCodeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameRepresentationCode {
            get {
                return this.NameRepresentationCodeField;
            }
            set {
                this.NameRepresentationCodeField = value;
            }
        }

        /// <summary>
        /// Gets and sets NameTypeCodeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameTypeCode {
            get {
                return this.NameTypeCodeField;
            }
            set {
                this.NameTypeCodeField = value;
            }
        }

        /// <summary>
        /// Gets and sets NameValidityRangeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR NameValidityRange {
            get {
                return this.NameValidityRangeField;
            }
            set {
                this.NameValidityRangeField = value;
            }
        }

        /// <summary>
        /// Gets and sets PersonIdentifierField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonIdentifier {
            get {
                return this.PersonIdentifierField;
            }
            set {
                this.PersonIdentifierField = value;
            }
        }

        /// <summary>
        /// Gets and sets PrefixegDRField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixegDR {
            get {
                return this.PrefixegDRField;
            }
            set {
                this.PrefixegDRField = value;
            }
        }

        /// <summary>
        /// Gets and sets ProfessionalSuffixField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfessionalSuffix {
            get {
                return this.ProfessionalSuffixField;
            }
            set {
                this.ProfessionalSuffixField = value;
            }
        }

        /// <summary>
        /// Gets and sets SecurityCheckField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityCheck {
            get {
                return this.SecurityCheckField;
            }
            set {
                this.SecurityCheckField = value;
            }
        }

        /// <summary>
        /// Gets and sets SecurityCheckSchemeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityCheckScheme {
            get {
                return this.SecurityCheckSchemeField;
            }
            set {
                this.SecurityCheckSchemeField = value;
            }
        }

        /// <summary>
        /// Gets and sets SourceTableField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SourceTable {
            get {
                return this.SourceTableField;
            }
            set {
                this.SourceTableField = value;
            }
        }

        /// <summary>
        /// Gets and sets SuffixegJRorIIIField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuffixegJRorIII {
            get {
                return this.SuffixegJRorIIIField;
            }
            set {
                this.SuffixegJRorIIIField = value;
            }
        }

        /// <summary>
        /// Gets and sets codeidentifyingthecheckdigitschemeemployedField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codeidentifyingthecheckdigitschemeemployed {
            get {
                return this.codeidentifyingthecheckdigitschemeemployedField;
            }
            set {
                this.codeidentifyingthecheckdigitschemeemployedField = value;
            }
        }
    }
}
