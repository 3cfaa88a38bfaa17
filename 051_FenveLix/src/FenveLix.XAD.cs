namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// XAD
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XAD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class XAD : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.EI AddressIdentifierField;
        
        private string AddressRepresentationCodeField;
        
        private string AddressTypeField;
        
        private string AddressUsageField;
        
        private FenveLix.XAD AddressValidityRangeField;
        
        private string AddresseeField;
        
        private string BadAddressIndicatorField;
        
        private FenveLix.CWE CensusTractField;
        
        private string CityField;
        
        private string CommentField;
        
        private string CountryField;
        
        private FenveLix.CWE CountyParishCodeField;
        
        private WelriFen.DataTypes.DTM EffectiveDateField;
        
        private WelriFen.DataTypes.DTM ExpirationDateField;
        
        private FenveLix.CWE ExpirationReasonField;
        
        private string OtherDesignationField;
        
        private string OtherGeographicDesignationField;
        
        private WelriFen.DataTypes.NM PreferenceOrderField;
        
        private FenveLix.CWE ProtectionCodeField;
        
        private string StateorProvinceField;
        
        private FenveLix.SAD StreetAddressField;
        
        private string TemporaryIndicatorField;
        
        private string ZiporPostalCodeField;
        
        private FenveLix.SAD streetaddressSADField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EI AddressIdentifier {
            get {
                return this.AddressIdentifierField;
            }
            set {
                this.AddressIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressRepresentationCode {
            get {
                return this.AddressRepresentationCodeField;
            }
            set {
                this.AddressRepresentationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressType {
            get {
                return this.AddressTypeField;
            }
            set {
                this.AddressTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressUsage {
            get {
                return this.AddressUsageField;
            }
            set {
                this.AddressUsageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XAD AddressValidityRange {
            get {
                return this.AddressValidityRangeField;
            }
            set {
                this.AddressValidityRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Addressee {
            get {
                return this.AddresseeField;
            }
            set {
                this.AddresseeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BadAddressIndicator {
            get {
                return this.BadAddressIndicatorField;
            }
            set {
                this.BadAddressIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE CensusTract {
            get {
                return this.CensusTractField;
            }
            set {
                this.CensusTractField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                this.CountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE CountyParishCode {
            get {
                return this.CountyParishCodeField;
            }
            set {
                this.CountyParishCodeField = value;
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
        public FenveLix.CWE ExpirationReason {
            get {
                return this.ExpirationReasonField;
            }
            set {
                this.ExpirationReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherDesignation {
            get {
                return this.OtherDesignationField;
            }
            set {
                this.OtherDesignationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherGeographicDesignation {
            get {
                return this.OtherGeographicDesignationField;
            }
            set {
                this.OtherGeographicDesignationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PreferenceOrder {
            get {
                return this.PreferenceOrderField;
            }
            set {
                this.PreferenceOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ProtectionCode {
            get {
                return this.ProtectionCodeField;
            }
            set {
                this.ProtectionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateorProvince {
            get {
                return this.StateorProvinceField;
            }
            set {
                this.StateorProvinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SAD StreetAddress {
            get {
                return this.StreetAddressField;
            }
            set {
                this.StreetAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TemporaryIndicator {
            get {
                return this.TemporaryIndicatorField;
            }
            set {
                this.TemporaryIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZiporPostalCode {
            get {
                return this.ZiporPostalCodeField;
            }
            set {
                this.ZiporPostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SAD streetaddressSAD {
            get {
                return this.streetaddressSADField;
            }
            set {
                this.streetaddressSADField = value;
            }
        }
    }
}
