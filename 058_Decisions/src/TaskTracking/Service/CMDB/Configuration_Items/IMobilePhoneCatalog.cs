namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TaskTracking.Service.CMDB.Configuration_Items.IMobilePhoneCatalog")]
    public interface IMobilePhoneCatalog {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneDevice", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginAddMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState);
        
        void EndAddMobilePhoneDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneDevice", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginDeleteMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMobilePhoneDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneDevice", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginEditMobilePhoneDevice(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobileDeviceCatalogItem catalogItem, System.AsyncCallback callback, object asyncState);
        
        void EndEditMobilePhoneDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrier", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginAddMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier carrier, System.AsyncCallback callback, object asyncState);
        
        void EndAddMobilePhoneCarrier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrier", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginDeleteMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMobilePhoneCarrier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrier", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrierResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginEditMobilePhoneCarrier(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrier mobilePhoneCarrier, System.AsyncCallback callback, object asyncState);
        
        void EndEditMobilePhoneCarrier(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/AddMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginAddMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState);
        
        void EndAddMobilePhoneCarrierPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/DeleteMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginDeleteMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteMobilePhoneCarrierPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/EditMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginEditMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, MobilePhoneCarrierPlan mobileCarrierPlan, System.AsyncCallback callback, object asyncState);
        
        void EndEditMobilePhoneCarrierPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/CreateMobilePhoneAsset", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/CreateMobilePhoneAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginCreateMobilePhoneAsset(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string name, MobileDeviceCatalogItem catalogItem, MobilePhoneCarrier mobilePhoneCarrier, string phoneNumber, string assetTag, string serialNumber, string owner, System.AsyncCallback callback, object asyncState);
        
        void EndCreateMobilePhoneAsset(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarriers", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarriersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAllMobilePhoneCarriers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        MobilePhoneCarrier[] EndGetAllMobilePhoneCarriers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/GetAllMobileDeviceCatalogItems", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetAllMobileDeviceCatalogItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAllMobileDeviceCatalogItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        MobileDeviceCatalogItem[] EndGetAllMobileDeviceCatalogItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarrierPlan", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetAllMobilePhoneCarrierPlanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetAllMobilePhoneCarrierPlan(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        MobilePhoneCarrierPlan[] EndGetAllMobilePhoneCarrierPlan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/GetMobileSettings", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/GetMobileSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginGetMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState);
        
        MobileRequestSettings EndGetMobileSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobilePhoneCatalog/SaveMobileSettings", ReplyAction="http://tempuri.org/IMobilePhoneCatalog/SaveMobileSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginSaveMobileSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, MobileRequestSettings newSettings, System.AsyncCallback callback, object asyncState);
        
        void EndSaveMobileSettings(System.IAsyncResult result);
    }
}
