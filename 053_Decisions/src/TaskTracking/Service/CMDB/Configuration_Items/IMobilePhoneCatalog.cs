namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    
    
    /// <summary>
    /// Class which exposes CRUD for Mobile Catalog Items
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog")]
    public interface IMobilePhoneCatalog {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneDevice", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void AddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneDevice", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void DeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneDevice", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void EditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrier", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void AddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrier", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void DeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrier", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void EditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void AddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void DeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void EditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/CreateMobilePhoneAsset", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/CreateMobilePhoneAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void CreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarriers", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarriersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        MobilePhoneCarrier[] GetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/GetAllMobileDeviceCatalogItems", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetAllMobileDeviceCatalogItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        MobileDeviceCatalogItem[] GetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        MobilePhoneCarrierPlan[] GetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/GetMobileSettings", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetMobileSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        MobileRequestSettings GetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobilePhoneCatalog/SaveMobileSettings", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/SaveMobileSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void SaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings);
    }
}
