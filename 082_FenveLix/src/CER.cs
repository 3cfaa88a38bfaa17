namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CER : WelriFen.DataTypes.AbstractSegment {
        
        private WelriFen.DataTypes.DTM ActivationDateField;
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private CWE AuthorityKeyIdentifierField;
        
        private string BasicConstraintField;
        
        private CWE[] CRLDistributionPointField;
        
        private CWE CertificateDomainField;
        
        private CWE CertificateStatusCodeField;
        
        private CWE CertificateTypeField;
        
        private WelriFen.DataTypes.DTM ExpirationDateField;
        
        private XON GrantingAuthorityField;
        
        private string GrantingCountryField;
        
        private CWE GrantingCountyParishField;
        
        private WelriFen.DataTypes.DTM GrantingDateField;
        
        private CWE GrantingStateProvinceField;
        
        private WelriFen.DataTypes.DTM InactivationDateField;
        
        private XCN IssuingAuthorityField;
        
        private WelriFen.DataTypes.DTM IssuingDateField;
        
        private CWE[] JurisdictionBreadthField;
        
        private string JurisdictionCountryField;
        
        private CWE JurisdictionCountyParishField;
        
        private CWE JurisdictionStateProvinceField;
        
        private WelriFen.DataTypes.DTM RenewalDateField;
        
        private WelriFen.DataTypes.DTM RevocationDateField;
        
        private CWE RevocationReasonCodeField;
        
        private string SerialNumberField;
        
        private string SetIDCERField;
        
        private ED SignatureofIssuingAuthorityField;
        
        private CWE[] SubjectDirectoryAttributeExtensionField;
        
        private EI SubjectIDField;
        
        private string SubjectNameField;
        
        private CWE SubjectPublicKeyInfoField;
        
        private string VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ActivationDate {
            get {
                return this.ActivationDateField;
            }
            set {
                this.ActivationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AuthorityKeyIdentifier {
            get {
                return this.AuthorityKeyIdentifierField;
            }
            set {
                this.AuthorityKeyIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BasicConstraint {
            get {
                return this.BasicConstraintField;
            }
            set {
                this.BasicConstraintField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] CRLDistributionPoint {
            get {
                return this.CRLDistributionPointField;
            }
            set {
                this.CRLDistributionPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CertificateDomain {
            get {
                return this.CertificateDomainField;
            }
            set {
                this.CertificateDomainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CertificateStatusCode {
            get {
                return this.CertificateStatusCodeField;
            }
            set {
                this.CertificateStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CertificateType {
            get {
                return this.CertificateTypeField;
            }
            set {
                this.CertificateTypeField = value;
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
        public XON GrantingAuthority {
            get {
                return this.GrantingAuthorityField;
            }
            set {
                this.GrantingAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrantingCountry {
            get {
                return this.GrantingCountryField;
            }
            set {
                this.GrantingCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GrantingCountyParish {
            get {
                return this.GrantingCountyParishField;
            }
            set {
                this.GrantingCountyParishField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM GrantingDate {
            get {
                return this.GrantingDateField;
            }
            set {
                this.GrantingDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GrantingStateProvince {
            get {
                return this.GrantingStateProvinceField;
            }
            set {
                this.GrantingStateProvinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InactivationDate {
            get {
                return this.InactivationDateField;
            }
            set {
                this.InactivationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN IssuingAuthority {
            get {
                return this.IssuingAuthorityField;
            }
            set {
                this.IssuingAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM IssuingDate {
            get {
                return this.IssuingDateField;
            }
            set {
                this.IssuingDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] JurisdictionBreadth {
            get {
                return this.JurisdictionBreadthField;
            }
            set {
                this.JurisdictionBreadthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JurisdictionCountry {
            get {
                return this.JurisdictionCountryField;
            }
            set {
                this.JurisdictionCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JurisdictionCountyParish {
            get {
                return this.JurisdictionCountyParishField;
            }
            set {
                this.JurisdictionCountyParishField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JurisdictionStateProvince {
            get {
                return this.JurisdictionStateProvinceField;
            }
            set {
                this.JurisdictionStateProvinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM RenewalDate {
            get {
                return this.RenewalDateField;
            }
            set {
                this.RenewalDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM RevocationDate {
            get {
                return this.RevocationDateField;
            }
            set {
                this.RevocationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RevocationReasonCode {
            get {
                return this.RevocationReasonCodeField;
            }
            set {
                this.RevocationReasonCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                this.SerialNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDCER {
            get {
                return this.SetIDCERField;
            }
            set {
                this.SetIDCERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ED SignatureofIssuingAuthority {
            get {
                return this.SignatureofIssuingAuthorityField;
            }
            set {
                this.SignatureofIssuingAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SubjectDirectoryAttributeExtension {
            get {
                return this.SubjectDirectoryAttributeExtensionField;
            }
            set {
                this.SubjectDirectoryAttributeExtensionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI SubjectID {
            get {
                return this.SubjectIDField;
            }
            set {
                this.SubjectIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubjectName {
            get {
                return this.SubjectNameField;
            }
            set {
                this.SubjectNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SubjectPublicKeyInfo {
            get {
                return this.SubjectPublicKeyInfoField;
            }
            set {
                this.SubjectPublicKeyInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
}
