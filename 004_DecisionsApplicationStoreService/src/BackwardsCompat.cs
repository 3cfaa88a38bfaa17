namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreFeature", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    public class ApplicationStoreFeature : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string FeatureIdField;
        
        private string FeatureTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FeatureId {
            get {
                return this.FeatureIdField;
            }
            set {
                this.FeatureIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FeatureText {
            get {
                return this.FeatureTextField;
            }
            set {
                this.FeatureTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractApplication", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    public class ContractApplication : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string ApplicationIdField;
        
        private bool ApplyToAllusersField;
        
        private string ContractApplicationIdField;
        
        private int NumberOfUsersField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationId {
            get {
                return this.ApplicationIdField;
            }
            set {
                this.ApplicationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ApplyToAllusers {
            get {
                return this.ApplyToAllusersField;
            }
            set {
                this.ApplyToAllusersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractApplicationId {
            get {
                return this.ContractApplicationIdField;
            }
            set {
                this.ContractApplicationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfUsers {
            get {
                return this.NumberOfUsersField;
            }
            set {
                this.NumberOfUsersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Invoice", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    public class Invoice : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private decimal InvocieAmountField;
        
        private string InvoiceIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InvocieAmount {
            get {
                return this.InvocieAmountField;
            }
            set {
                this.InvocieAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceId {
            get {
                return this.InvoiceIdField;
            }
            set {
                this.InvoiceIdField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CardPayment", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CardPayment : Payment {
        
        private string AddressLine1Field;
        
        private string AddressLine2Field;
        
        private string AddressLine3Field;
        
        private string AddressStateField;
        
        private CardPayment.CardTypeEnum CardTypeField;
        
        private string CityField;
        
        private string CompanyField;
        
        private System.DateTime ExpirationDateField;
        
        private string NameOnCardField;
        
        private string PhoneNumberField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                this.AddressLine1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 {
            get {
                return this.AddressLine2Field;
            }
            set {
                this.AddressLine2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine3 {
            get {
                return this.AddressLine3Field;
            }
            set {
                this.AddressLine3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressState {
            get {
                return this.AddressStateField;
            }
            set {
                this.AddressStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CardPayment.CardTypeEnum CardType {
            get {
                return this.CardTypeField;
            }
            set {
                this.CardTypeField = value;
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
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                this.CompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameOnCard {
            get {
                return this.NameOnCardField;
            }
            set {
                this.NameOnCardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="CardPayment.CardTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
            "e")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public enum CardTypeEnum {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Visa,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MasterCard,
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ApplicationStoreSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string SalesGroupField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesGroup {
            get {
                return this.SalesGroupField;
            }
            set {
                this.SalesGroupField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Contract : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string CompanyField;
        
        private string EntityId1Field;
        
        private string ExtensionId1Field;
        
        private string FirstNameField;
        
        private bool HasMaxUsersField;
        
        private string JobTitleField;
        
        private string LastNameField;
        
        private int MaxUsersOnUserPlanField;
        
        private string MiddleInitialField;
        
        private Contract.PaymentMethod PaymentField;
        
        private string PrimaryUserIdField;
        
        private Contract.ContractType TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                this.CompanyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityId")]
        public string EntityId1 {
            get {
                return this.EntityId1Field;
            }
            set {
                this.EntityId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ExtensionId")]
        public string ExtensionId1 {
            get {
                return this.ExtensionId1Field;
            }
            set {
                this.ExtensionId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMaxUsers {
            get {
                return this.HasMaxUsersField;
            }
            set {
                this.HasMaxUsersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobTitle {
            get {
                return this.JobTitleField;
            }
            set {
                this.JobTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxUsersOnUserPlan {
            get {
                return this.MaxUsersOnUserPlanField;
            }
            set {
                this.MaxUsersOnUserPlanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleInitial {
            get {
                return this.MiddleInitialField;
            }
            set {
                this.MiddleInitialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Contract.PaymentMethod Payment {
            get {
                return this.PaymentField;
            }
            set {
                this.PaymentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryUserId {
            get {
                return this.PrimaryUserIdField;
            }
            set {
                this.PrimaryUserIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Contract.ContractType Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataContractAttribute(Name="Contract.ContractType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
            "e")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public enum ContractType {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Premise,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DedicatedCloud,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            UserCloud,
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="Contract.PaymentMethod", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
            "e")]
        public enum PaymentMethod {
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Bill,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CreditCard,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Paypal,
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    public class ApplicationStoreData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private ApplicationStoreFeature[] ApplicationStoreFeaturesField;
        
        private string BetaModuleFileDocumentIDField;
        
        private decimal CostPerMonthDedicatedServerInCloudField;
        
        private decimal CostPerMonthPerUserInCloudField;
        
        private decimal CostPerMonthPerUserOnPremiseField;
        
        private decimal CostPerServerPerMonthOnPremiseField;
        
        private decimal CostPerServerPerYearOnPremiseField;
        
        private decimal CostPerYearDedicatedServerInCloudField;
        
        private decimal CostPerYearPerUserInCloudField;
        
        private decimal CostPerYearPerUserOnPremiseField;
        
        private string CurrentBetaNameField;
        
        private string CurrentVersionNameField;
        
        private string EntityId1Field;
        
        private string ExtensionId1Field;
        
        private bool HasTrialPeriodField;
        
        private string IconIdField;
        
        private bool IsFreeField;
        
        private bool IsPreReleaseField;
        
        private System.DateTime LatestBetaDateField;
        
        private string ModuleFileDocumentIDField;
        
        private bool OfferDedicatedServerInCloudField;
        
        private bool OfferPerServerOnPremiseField;
        
        private bool OfferPerUserInCloudField;
        
        private bool OfferPerUserOnPremiseField;
        
        private System.DateTime ReleaseDateField;
        
        private bool RequiresWAASLicenseField;
        
        private decimal ServerSetupFeeField;
        
        private string ShortDescriptionField;
        
        private int TrialPeriodLengthInDaysField;
        
        private decimal UserSetupFeeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ApplicationStoreFeature[] ApplicationStoreFeatures {
            get {
                return this.ApplicationStoreFeaturesField;
            }
            set {
                this.ApplicationStoreFeaturesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BetaModuleFileDocumentID {
            get {
                return this.BetaModuleFileDocumentIDField;
            }
            set {
                this.BetaModuleFileDocumentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerMonthDedicatedServerInCloud {
            get {
                return this.CostPerMonthDedicatedServerInCloudField;
            }
            set {
                this.CostPerMonthDedicatedServerInCloudField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerMonthPerUserInCloud {
            get {
                return this.CostPerMonthPerUserInCloudField;
            }
            set {
                this.CostPerMonthPerUserInCloudField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerMonthPerUserOnPremise {
            get {
                return this.CostPerMonthPerUserOnPremiseField;
            }
            set {
                this.CostPerMonthPerUserOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerServerPerMonthOnPremise {
            get {
                return this.CostPerServerPerMonthOnPremiseField;
            }
            set {
                this.CostPerServerPerMonthOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerServerPerYearOnPremise {
            get {
                return this.CostPerServerPerYearOnPremiseField;
            }
            set {
                this.CostPerServerPerYearOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerYearDedicatedServerInCloud {
            get {
                return this.CostPerYearDedicatedServerInCloudField;
            }
            set {
                this.CostPerYearDedicatedServerInCloudField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerYearPerUserInCloud {
            get {
                return this.CostPerYearPerUserInCloudField;
            }
            set {
                this.CostPerYearPerUserInCloudField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPerYearPerUserOnPremise {
            get {
                return this.CostPerYearPerUserOnPremiseField;
            }
            set {
                this.CostPerYearPerUserOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentBetaName {
            get {
                return this.CurrentBetaNameField;
            }
            set {
                this.CurrentBetaNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentVersionName {
            get {
                return this.CurrentVersionNameField;
            }
            set {
                this.CurrentVersionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityId")]
        public string EntityId1 {
            get {
                return this.EntityId1Field;
            }
            set {
                this.EntityId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ExtensionId")]
        public string ExtensionId1 {
            get {
                return this.ExtensionId1Field;
            }
            set {
                this.ExtensionId1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasTrialPeriod {
            get {
                return this.HasTrialPeriodField;
            }
            set {
                this.HasTrialPeriodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IconId {
            get {
                return this.IconIdField;
            }
            set {
                this.IconIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFree {
            get {
                return this.IsFreeField;
            }
            set {
                this.IsFreeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPreRelease {
            get {
                return this.IsPreReleaseField;
            }
            set {
                this.IsPreReleaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LatestBetaDate {
            get {
                return this.LatestBetaDateField;
            }
            set {
                this.LatestBetaDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModuleFileDocumentID {
            get {
                return this.ModuleFileDocumentIDField;
            }
            set {
                this.ModuleFileDocumentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OfferDedicatedServerInCloud {
            get {
                return this.OfferDedicatedServerInCloudField;
            }
            set {
                this.OfferDedicatedServerInCloudField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OfferPerServerOnPremise {
            get {
                return this.OfferPerServerOnPremiseField;
            }
            set {
                this.OfferPerServerOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OfferPerUserInCloud {
            get {
                return this.OfferPerUserInCloudField;
            }
            set {
                this.OfferPerUserInCloudField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OfferPerUserOnPremise {
            get {
                return this.OfferPerUserOnPremiseField;
            }
            set {
                this.OfferPerUserOnPremiseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ReleaseDate {
            get {
                return this.ReleaseDateField;
            }
            set {
                this.ReleaseDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RequiresWAASLicense {
            get {
                return this.RequiresWAASLicenseField;
            }
            set {
                this.RequiresWAASLicenseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ServerSetupFee {
            get {
                return this.ServerSetupFeeField;
            }
            set {
                this.ServerSetupFeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                this.ShortDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TrialPeriodLengthInDays {
            get {
                return this.TrialPeriodLengthInDaysField;
            }
            set {
                this.TrialPeriodLengthInDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UserSetupFee {
            get {
                return this.UserSetupFeeField;
            }
            set {
                this.UserSetupFeeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreDocumentData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    public class ApplicationStoreDocumentData {
        
        private TorveNor.Data.DataTypes.FileData DocumentDataField;
        
        private string DocumentDescriptionField;
        
        private string DocumentIdField;
        
        private string DocumentNameField;
        
        private TorveNor.Data.DataTypes.FileData DocumentThumbnailDataField;
        
        private string DocumentTypeField;
        
        private string FolderIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Data.DataTypes.FileData DocumentData {
            get {
                return this.DocumentDataField;
            }
            set {
                this.DocumentDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentDescription {
            get {
                return this.DocumentDescriptionField;
            }
            set {
                this.DocumentDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentName {
            get {
                return this.DocumentNameField;
            }
            set {
                this.DocumentNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.Data.DataTypes.FileData DocumentThumbnailData {
            get {
                return this.DocumentThumbnailDataField;
            }
            set {
                this.DocumentThumbnailDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderId {
            get {
                return this.FolderIdField;
            }
            set {
                this.FolderIdField = value;
            }
        }
    }
}
