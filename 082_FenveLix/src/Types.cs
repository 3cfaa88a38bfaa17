namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PT : WelriFen.DataTypes.AbstractDataType {
        
        private string ProcessingIDField;
        
        private string ProcessingModeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingID {
            get {
                return this.ProcessingIDField;
            }
            set {
                this.ProcessingIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessingMode {
            get {
                return this.ProcessingModeField;
            }
            set {
                this.ProcessingModeField = value;
            }
        }
    }
}


namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XON", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class XON : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.HD AssigningAuthorityField;
        
        private FenveLix.HD AssigningFacilityField;
        
        private string CheckDigitSchemeField;
        
        private WelriFen.DataTypes.NM IDNumberField;
        
        private WelriFen.DataTypes.NM IdentifierCheckDigitField;
        
        private string IdentifierTypeCodeField;
        
        private string NameRepresentationCodeField;
        
        private string OrganizationIdentifierField;
        
        private string OrganizationNameField;
        
        private FenveLix.CWE OrganizationNameTypeCodeField;
        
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
        public string CheckDigitScheme {
            get {
                return this.CheckDigitSchemeField;
            }
            set {
                this.CheckDigitSchemeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM IDNumber {
            get {
                return this.IDNumberField;
            }
            set {
                this.IDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM IdentifierCheckDigit {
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
        public string NameRepresentationCode {
            get {
                return this.NameRepresentationCodeField;
            }
            set {
                this.NameRepresentationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganizationIdentifier {
            get {
                return this.OrganizationIdentifierField;
            }
            set {
                this.OrganizationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganizationName {
            get {
                return this.OrganizationNameField;
            }
            set {
                this.OrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE OrganizationNameTypeCode {
            get {
                return this.OrganizationNameTypeCodeField;
            }
            set {
                this.OrganizationNameTypeCodeField = value;
            }
        }
    }
}


namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VID", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VID : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE InternationalVersionIDField;
        
        private FenveLix.CWE InternationalizationCodeField;
        
        private string VersionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE InternationalVersionID {
            get {
                return this.InternationalVersionIDField;
            }
            set {
                this.InternationalVersionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE InternationalizationCode {
            get {
                return this.InternationalizationCodeField;
            }
            set {
                this.InternationalizationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionID {
            get {
                return this.VersionIDField;
            }
            set {
                this.VersionIDField = value;
            }
        }
    }
}


namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AD : WelriFen.DataTypes.AbstractDataType {
        
        private string AddressTypeField;
        
        private string CityField;
        
        private string CountryField;
        
        private string OtherDesignationField;
        
        private string OtherGeographicDesignationField;
        
        private string StateorProvinceField;
        
        private string StreetAddressField;
        
        private string ZiporPostalCodeField;
        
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
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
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
        public string StateorProvince {
            get {
                return this.StateorProvinceField;
            }
            set {
                this.StateorProvinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetAddress {
            get {
                return this.StreetAddressField;
            }
            set {
                this.StreetAddressField = value;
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
    }
}
