namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XON", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class XON : WelriFen.DataTypes.AbstractDataType
    {
        
        private FenveLix.HD AssigningAuthorityField;
        
        private FenveLix.HD AssigningFacilityField;
        
        private FenveLix.XON CheckDigitSchemeField;
        
        private FenveLix.XON IDNumberField;
        
        private WelriFen.DataTypes.NM IDnumberNMField;
        
        private FenveLix.XON IdentifierCheckDigitField;
        
        private string IdentifierTypeCodeField;
        
        private string NameRepresentationCodeField;
        
        private string OrganizationIdentifierField;
        
        private string OrganizationNameField;
        
        private FenveLix.CWE OrganizationNameTypeCodeField;
        
        private WelriFen.DataTypes.NM checkdigitNMField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD AssigningAuthority
        {
            get
            {
                return this.AssigningAuthorityField;
            }
            set
            {
                this.AssigningAuthorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD AssigningFacility
        {
            get
            {
                return this.AssigningFacilityField;
            }
            set
            {
                this.AssigningFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XON CheckDigitScheme
        {
            get
            {
                return this.CheckDigitSchemeField;
            }
            set
            {
                this.CheckDigitSchemeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XON IDNumber
        {
            get
            {
                return this.IDNumberField;
            }
            set
            {
                this.IDNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM IDnumberNM
        {
            get
            {
                return this.IDnumberNMField;
            }
            set
            {
                this.IDnumberNMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XON IdentifierCheckDigit
        {
            get
            {
                return this.IdentifierCheckDigitField;
            }
            set
            {
                this.IdentifierCheckDigitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentifierTypeCode
        {
            get
            {
                return this.IdentifierTypeCodeField;
            }
            set
            {
                this.IdentifierTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameRepresentationCode
        {
            get
            {
                return this.NameRepresentationCodeField;
            }
            set
            {
                this.NameRepresentationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganizationIdentifier
        {
            get
            {
                return this.OrganizationIdentifierField;
            }
            set
            {
                this.OrganizationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrganizationName
        {
            get
            {
                return this.OrganizationNameField;
            }
            set
            {
                this.OrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE OrganizationNameTypeCode
        {
            get
            {
                return this.OrganizationNameTypeCodeField;
            }
            set
            {
                this.OrganizationNameTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM checkdigitNM
        {
            get
            {
                return this.checkdigitNMField;
            }
            set
            {
                this.checkdigitNMField = value;
            }
        }
    }
}
