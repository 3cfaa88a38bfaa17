namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreFeature", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppS" +
        "tore")]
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
}

namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractApplication", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppS" +
        "tore")]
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
}

namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppS" +
        "tore")]
    public class ApplicationStoreData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        private Decisions.ApplicationStore.Service.AppStore.ApplicationStoreFeature[] ApplicationStoreFeaturesField;
        private string BetaModuleFileDocumentIDField;
        private decimal CostPerMonthDedicatedServerInCloudField;
        private decimal CostPerMonthPerUserInCloudField;
        private decimal CostPerMonthPerUserOnPremiseField;
        private decimal CostPerServerPerMonthOnPremiseField;
        private decimal CostPerServerPerYearOnPremiseField;
        private decimal CostPerYearDedicatedServerInCloudField;
        private decimal CostPerYearPerUserInCloudField;
        private decimal CostPerYearPerUserOnPremiseField;
        private string CurrentVersionNameField;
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
        public Decisions.ApplicationStore.Service.AppStore.ApplicationStoreFeature[] ApplicationStoreFeatures {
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
        public string CurrentVersionName {
            get {
                return this.CurrentVersionNameField;
            }
            set {
                this.CurrentVersionNameField = value;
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
}

namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contract", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppS" +
        "tore")]
    public class Contract : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        private string CompanyField;
        private string FirstNameField;
        private string JobTitleField;
        private string LastNameField;
        private string MiddleInitialField;
        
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
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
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
        public string MiddleInitial {
            get {
                return this.MiddleInitialField;
            }
            set {
                this.MiddleInitialField = value;
            }
        }
    }
}

namespace Decisions.ApplicationStore.Service.AppStore {
    using TorveNor.Data.DataTypes;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreDocumentData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppS" +
        "tore")]
    public class ApplicationStoreDocumentData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TorveNor.Data.DataTypes.FileData DocumentDataField;
        
        private string DocumentDescriptionField;
        
        private string DocumentIdField;
        
        private string DocumentNameField;
        
        private TorveNor.Data.DataTypes.FileData DocumentThumbnailDataField;
        
        private string DocumentTypeField;
        
        private string FolderIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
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

namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationStoreDataResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppS" +
        "tore")]
    public class ApplicationStoreDataResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] ApplicationIconField;
        
        private string ApplicationNameField;
        
        private decimal CostPerMonthDedicatedServerInCloudField;
        
        private decimal CostPerMonthPerUserInCloudField;
        
        private decimal CostPerMonthPerUserOnPremiseField;
        
        private decimal CostPerServerPerMonthOnPremiseField;
        
        private decimal CostPerServerPerYearOnPremiseField;
        
        private decimal CostPerYearDedicatedServerInCloudField;
        
        private decimal CostPerYearPerUserInCloudField;
        
        private decimal CostPerYearPerUserOnPremiseField;
        
        private Decisions.ApplicationStore.Service.AppStore.ApplicationStoreFeature[] FeaturesField;
        
        private string FolderDataIdField;
        
        private string FolderIdField;
        
        private string ShortDescriptionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ApplicationIcon {
            get {
                return this.ApplicationIconField;
            }
            set {
                this.ApplicationIconField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName {
            get {
                return this.ApplicationNameField;
            }
            set {
                this.ApplicationNameField = value;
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
        public Decisions.ApplicationStore.Service.AppStore.ApplicationStoreFeature[] Features {
            get {
                return this.FeaturesField;
            }
            set {
                this.FeaturesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderDataId {
            get {
                return this.FolderDataIdField;
            }
            set {
                this.FolderDataIdField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                this.ShortDescriptionField = value;
            }
        }
    }
}
