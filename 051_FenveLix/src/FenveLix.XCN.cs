namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// XCN
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XCN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class XCN : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE AssigningAgencyorDepartmentField;
        
        private FenveLix.HD AssigningAuthorityField;
        
        private FenveLix.HD AssigningFacilityField;
        
        private FenveLix.CWE AssigningJurisdictionField;
        
        private FenveLix.XCN DegreeegMDField;
        
        private WelriFen.DataTypes.DTM EffectiveDateField;
        
        private WelriFen.DataTypes.DTM ExpirationDateField;
        
        private FenveLix.FN FamilyNameField;
        
        private string GivenNameField;
        
        private string IDNumberField;
        
        private string IdentifierCheckDigitField;
        
        private string IdentifierTypeCodeField;
        
        private string MiddleNameOrInitialField;
        
        private string NameAssemblyOrderField;
        
        private FenveLix.CWE NameContextField;
        
        private string NameRepresentationCodeField;
        
        private string NameTypeCodeField;
        
        private FenveLix.XCN NameValidityRangeField;
        
        private string PrefixegDRField;
        
        private string ProfessionalSuffixField;
        
        private string SecurityCheckField;
        
        private string SecurityCheckSchemeField;
        
        private FenveLix.CWE SourceTableField;
        
        private string SuffixegJRorIIIField;
        
        private string codeidentifyingthecheckdigitschemeemployedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE AssigningAgencyorDepartment {
            get {
                return this.AssigningAgencyorDepartmentField;
            }
            set {
                this.AssigningAgencyorDepartmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD AssigningAuthority {
            get {
                return this.AssigningAuthorityField;
            }
            set {
                this.AssigningAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD AssigningFacility {
            get {
                return this.AssigningFacilityField;
            }
            set {
                this.AssigningFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE AssigningJurisdiction {
            get {
                return this.AssigningJurisdictionField;
            }
            set {
                this.AssigningJurisdictionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XCN DegreeegMD {
            get {
                return this.DegreeegMDField;
            }
            set {
                this.DegreeegMDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EffectiveDate {
            get {
                return this.EffectiveDateField;
            }
            set {
                this.EffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FN FamilyName {
            get {
                return this.FamilyNameField;
            }
            set {
                this.FamilyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivenName {
            get {
                return this.GivenNameField;
            }
            set {
                this.GivenNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDNumber {
            get {
                return this.IDNumberField;
            }
            set {
                this.IDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentifierCheckDigit {
            get {
                return this.IdentifierCheckDigitField;
            }
            set {
                this.IdentifierCheckDigitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentifierTypeCode {
            get {
                return this.IdentifierTypeCodeField;
            }
            set {
                this.IdentifierTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleNameOrInitial {
            get {
                return this.MiddleNameOrInitialField;
            }
            set {
                this.MiddleNameOrInitialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameAssemblyOrder {
            get {
                return this.NameAssemblyOrderField;
            }
            set {
                this.NameAssemblyOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE NameContext {
            get {
                return this.NameContextField;
            }
            set {
                this.NameContextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameRepresentationCode {
            get {
                return this.NameRepresentationCodeField;
            }
            set {
                this.NameRepresentationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameTypeCode {
            get {
                return this.NameTypeCodeField;
            }
            set {
                this.NameTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XCN NameValidityRange {
            get {
                return this.NameValidityRangeField;
            }
            set {
                this.NameValidityRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrefixegDR {
            get {
                return this.PrefixegDRField;
            }
            set {
                this.PrefixegDRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfessionalSuffix {
            get {
                return this.ProfessionalSuffixField;
            }
            set {
                this.ProfessionalSuffixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityCheck {
            get {
                return this.SecurityCheckField;
            }
            set {
                this.SecurityCheckField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityCheckScheme {
            get {
                return this.SecurityCheckSchemeField;
            }
            set {
                this.SecurityCheckSchemeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SourceTable {
            get {
                return this.SourceTableField;
            }
            set {
                this.SourceTableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuffixegJRorIII {
            get {
                return this.SuffixegJRorIIIField;
            }
            set {
                this.SuffixegJRorIIIField = value;
            }
        }
        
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
