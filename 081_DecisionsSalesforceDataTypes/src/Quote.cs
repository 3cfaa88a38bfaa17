namespace Decisions.Salesforce.DataTypes
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Quote", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Salesforce.DataTypes")]
    public class Quote : SalesforceDataType {
        
        private string AdditionalAddressStreetField;
        
        private string AdditionalNameField;
        
        private string BillingAddressStreetField;
        
        private string BillingNameField;
        
        private string ContactIdField;
        
        private string CreatedByIdField;
        
        private string DescriptionField;
        
        private string DiscountField;
        
        private string EmailField;
        
        private string ExpirationDateField;
        
        private string FaxField;
        
        private string GrandTotalField;
        
        private string IdField;
        
        private string LastModifiedByIdField;
        
        private string LineItemCountField;
        
        private string NameField;
        
        private string OpportunityIdField;
        
        private string PhoneField;
        
        private string QuoteNumberField;
        
        private string QuoteToAddressStreetField;
        
        private string QuoteToNameField;
        
        private string ShippingAddressStreetField;
        
        private string ShippingHandlingField;
        
        private string ShippingNameField;
        
        private string StatusField;
        
        private string SubtotalField;
        
        private string TaxField;
        
        private string TotalPriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalAddressStreet {
            get {
                return AdditionalAddressStreetField;
            }
            set {
                AdditionalAddressStreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalName {
            get {
                return AdditionalNameField;
            }
            set {
                AdditionalNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingAddressStreet {
            get {
                return BillingAddressStreetField;
            }
            set {
                BillingAddressStreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingName {
            get {
                return BillingNameField;
            }
            set {
                BillingNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactId {
            get {
                return ContactIdField;
            }
            set {
                ContactIdField = value;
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
        public string Discount {
            get {
                return DiscountField;
            }
            set {
                DiscountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return EmailField;
            }
            set {
                EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpirationDate {
            get {
                return ExpirationDateField;
            }
            set {
                ExpirationDateField = value;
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
        public string GrandTotal {
            get {
                return GrandTotalField;
            }
            set {
                GrandTotalField = value;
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
        public string LastModifiedById {
            get {
                return LastModifiedByIdField;
            }
            set {
                LastModifiedByIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineItemCount {
            get {
                return LineItemCountField;
            }
            set {
                LineItemCountField = value;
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
        public string OpportunityId {
            get {
                return OpportunityIdField;
            }
            set {
                OpportunityIdField = value;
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
        public string QuoteNumber {
            get {
                return QuoteNumberField;
            }
            set {
                QuoteNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuoteToAddressStreet {
            get {
                return QuoteToAddressStreetField;
            }
            set {
                QuoteToAddressStreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuoteToName {
            get {
                return QuoteToNameField;
            }
            set {
                QuoteToNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingAddressStreet {
            get {
                return ShippingAddressStreetField;
            }
            set {
                ShippingAddressStreetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingHandling {
            get {
                return ShippingHandlingField;
            }
            set {
                ShippingHandlingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingName {
            get {
                return ShippingNameField;
            }
            set {
                ShippingNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return StatusField;
            }
            set {
                StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subtotal {
            get {
                return SubtotalField;
            }
            set {
                SubtotalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tax {
            get {
                return TaxField;
            }
            set {
                TaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalPrice {
            get {
                return TotalPriceField;
            }
            set {
                TotalPriceField = value;
            }
        }
    }
}
