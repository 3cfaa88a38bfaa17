namespace FenveLix
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "XTN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class XTN : WelriFen.DataTypes.AbstractDataType
    {
        
        private string AnyTextField;
        
        private string AreaCityCodeField;
        
        private string CountryCodeField;
        
        private WelriFen.DataTypes.DTM EffectiveStartDateField;
        
        private string EmailAddressField;
        
        private WelriFen.DataTypes.DTM ExpirationDateField;
        
        private FenveLix.CWE ExpirationReasonField;
        
        private string ExtensionField;
        
        private string ExtensionPrefixField;
        
        private string PhonenumberField;
        
        private WelriFen.DataTypes.NM PreferenceOrderField;
        
        private FenveLix.CWE ProtectionCodeField;
        
        private FenveLix.EI SharedTelecommunicationIdentifierField;
        
        private string SpeedDialCodeField;
        
        private string TelecommunicationEquipmentTypeField;
        
        private string TelecommunicationUseCodeField;
        
        private string TelephoneNumberField;
        
        private string UnformattedTelephonenumberField;
        
        [DataMember]
        public string AnyText
        {
            get
            {
                return this.AnyTextField;
            }
            set
            {
                this.AnyTextField = value;
            }
        }
        
        [DataMember]
        public string AreaCityCode
        {
            get
            {
                return this.AreaCityCodeField;
            }
            set
            {
                this.AreaCityCodeField = value;
            }
        }
        
        [DataMember]
        public string CountryCode
        {
            get
            {
                return this.CountryCodeField;
            }
            set
            {
                this.CountryCodeField = value;
            }
        }
        
        [DataMember]
        public WelriFen.DataTypes.DTM EffectiveStartDate
        {
            get
            {
                return this.EffectiveStartDateField;
            }
            set
            {
                this.EffectiveStartDateField = value;
            }
        }
        
        [DataMember]
        public string EmailAddress
        {
            get
            {
                return this.EmailAddressField;
            }
            set
            {
                this.EmailAddressField = value;
            }
        }
        
        [DataMember]
        public WelriFen.DataTypes.DTM ExpirationDate
        {
            get
            {
                return this.ExpirationDateField;
            }
            set
            {
                this.ExpirationDateField = value;
            }
        }
        
        [DataMember]
        public FenveLix.CWE ExpirationReason
        {
            get
            {
                return this.ExpirationReasonField;
            }
            set
            {
                this.ExpirationReasonField = value;
            }
        }
        
        [DataMember]
        public string Extension
        {
            get
            {
                return this.ExtensionField;
            }
            set
            {
                this.ExtensionField = value;
            }
        }
        
        [DataMember]
        public string ExtensionPrefix
        {
            get
            {
                return this.ExtensionPrefixField;
            }
            set
            {
                this.ExtensionPrefixField = value;
            }
        }
        
        [DataMember]
        public string Phonenumber
        {
            get
            {
                return this.PhonenumberField;
            }
            set
            {
                this.PhonenumberField = value;
            }
        }
        
        [DataMember]
        public WelriFen.DataTypes.NM PreferenceOrder
        {
            get
            {
                return this.PreferenceOrderField;
            }
            set
            {
                this.PreferenceOrderField = value;
            }
        }
        
        [DataMember]
        public FenveLix.CWE ProtectionCode
        {
            get
            {
                return this.ProtectionCodeField;
            }
            set
            {
                this.ProtectionCodeField = value;
            }
        }
        
        [DataMember]
        public FenveLix.EI SharedTelecommunicationIdentifier
        {
            get
            {
                return this.SharedTelecommunicationIdentifierField;
            }
            set
            {
                this.SharedTelecommunicationIdentifierField = value;
            }
        }
        
        [DataMember]
        public string SpeedDialCode
        {
            get
            {
                return this.SpeedDialCodeField;
            }
            set
            {
                this.SpeedDialCodeField = value;
            }
        }
        
        [DataMember]
        public string TelecommunicationEquipmentType
        {
            get
            {
                return this.TelecommunicationEquipmentTypeField;
            }
            set
            {
                this.TelecommunicationEquipmentTypeField = value;
            }
        }
        
        [DataMember]
        public string TelecommunicationUseCode
        {
            get
            {
                return this.TelecommunicationUseCodeField;
            }
            set
            {
                this.TelecommunicationUseCodeField = value;
            }
        }
        
        [DataMember]
        public string TelephoneNumber
        {
            get
            {
                return this.TelephoneNumberField;
            }
            set
            {
                this.TelephoneNumberField = value;
            }
        }
        
        [DataMember]
        public string UnformattedTelephonenumber
        {
            get
            {
                return this.UnformattedTelephonenumberField;
            }
            set
            {
                this.UnformattedTelephonenumberField = value;
            }
        }
    }
}
