namespace Decisions.Salesforce.DataTypes
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesforceAccount", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Salesforce.DataTypes")]
    public class SalesforceAccount : SalesforceDataType {
        
        private string AccountNumberField;
        
        private string AccountTypeField;
        
        private string AnnualRevenueField;
        
        private string BillingCityField;
        
        private string BillingCountryField;
        
        private string BillingPostalCodeField;
        
        private string BillingStateField;
        
        private string BillingStreetField;
        
        private string CreatedByIdField;
        
        private string DescriptionField;
        
        private string FaxField;
        
        private string IdField;
        
        private string IndustryField;
        
        private string NameField;
        
        private string NumberOfEmployeesField;
        
        private string OwnerIdField;
        
        private string PhoneField;
        private string RatingField;
        
        private string SicField;
        
        private string SiteField;
        
        private string TickerSymbolField;
        
        private string WebsiteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return AccountNumberField;
            }
            set {
                AccountNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountType {
            get {
                return AccountTypeField;
            }
            set {
                AccountTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnnualRevenue {
            get {
                return AnnualRevenueField;
            }
            set {
                AnnualRevenueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingCity {
            get {
                return BillingCityField;
            }
            set {
                BillingCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingCountry {
            get {
                return BillingCountryField;
            }
            set {
                BillingCountryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingPostalCode {
            get {
                return BillingPostalCodeField;
            }
            set {
                BillingPostalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingState {
            get {
                return BillingStateField;
            }
            set {
                BillingStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingStreet {
            get {
                return BillingStreetField;
            }
            set {
                BillingStreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedById {
            get {
                return CreatedByIdField;
            }
            set {
                CreatedByIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return DescriptionField;
            }
            set {
                DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return FaxField;
            }
            set {
                FaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return IdField;
            }
            set {
                IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Industry {
            get {
                return IndustryField;
            }
            set {
                IndustryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return NameField;
            }
            set {
                NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumberOfEmployees {
            get {
                return NumberOfEmployeesField;
            }
            set {
                NumberOfEmployeesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerId {
            get {
                return OwnerIdField;
            }
            set {
                OwnerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return PhoneField;
            }
            set {
                PhoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rating {
            get {
                return RatingField;
            }
            set {
                RatingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sic {
            get {
                return SicField;
            }
            set {
                SicField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Site {
            get {
                return SiteField;
            }
            set {
                SiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TickerSymbol {
            get {
                return TickerSymbolField;
            }
            set {
                TickerSymbolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Website {
            get {
                return WebsiteField;
            }
            set {
                WebsiteField = value;
            }
        }
    }
}
