namespace Decisions.Salesforce.DataTypes
{
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Salesforce.DataTypes")]
    public class Contract : SalesforceDataType {
        
        private string AccountIdField;
        
        private string ActivatedByIdField;
        
        private System.Nullable<System.DateTime> ActivatedDateField;
        
        private string BillingStreetField;
        
        private System.Nullable<System.DateTime> CompanySignedDateField;
        
        private string CompanySignedIdField;
        
        private string ContractNumberField;
        
        private string ContractTermField;

        private string CreatedByIdField;
        
        private System.Nullable<System.DateTime> CustomerSignedDateField;
        
        private string CustomerSignedIdField;
        
        private string CustomerSignedTitleField;
        
        private string DescriptionField;
        
        private string EndDateField;
        
        private string IdField;
        
        private string LastModifiedByIdField;
        
        private string NameField;
        
        private string OwnerIdField;
        
        private string SpecialTermsField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        private string StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountId {
            get {
                return AccountIdField;
            }
            set {
                AccountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivatedById {
            get {
                return ActivatedByIdField;
            }
            set {
                ActivatedByIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivatedDate {
            get {
                return ActivatedDateField;
            }
            set {
                ActivatedDateField = value;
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
        public System.Nullable<System.DateTime> CompanySignedDate {
            get {
                return CompanySignedDateField;
            }
            set {
                CompanySignedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanySignedId {
            get {
                return CompanySignedIdField;
            }
            set {
                CompanySignedIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractNumber {
            get {
                return ContractNumberField;
            }
            set {
                ContractNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractTerm {
            get {
                return ContractTermField;
            }
            set {
                ContractTermField = value;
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
        public System.Nullable<System.DateTime> CustomerSignedDate {
            get {
                return CustomerSignedDateField;
            }
            set {
                CustomerSignedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerSignedId {
            get {
                return CustomerSignedIdField;
            }
            set {
                CustomerSignedIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerSignedTitle {
            get {
                return CustomerSignedTitleField;
            }
            set {
                CustomerSignedTitleField = value;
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
        public string EndDate {
            get {
                return EndDateField;
            }
            set {
                EndDateField = value;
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
        public string Name {
            get {
                return NameField;
            }
            set {
                NameField = value;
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
        public string SpecialTerms {
            get {
                return SpecialTermsField;
            }
            set {
                SpecialTermsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return StartDateField;
            }
            set {
                StartDateField = value;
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
    
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SFUser", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Salesforce.DataTypes")]
    public class SFUser : SalesforceDataType {
        
        private string IdField;
        
        private string NameField;
        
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
        public string Name {
            get {
                return NameField;
            }
            set {
                NameField = value;
            }
        }
    }
}
