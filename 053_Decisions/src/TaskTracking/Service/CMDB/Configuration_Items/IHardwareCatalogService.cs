namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items {
    
    
    /// <summary>
    /// Class which exposes a CRUD interface with a Hardware Catalog stored in the CMDB
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService")]
    public interface IHardwareCatalogService {
        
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
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/Exists", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/ExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/GetByFolderID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/GetByFolderIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/GetByID", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/GetByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/GetAll", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/GetAllResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/Save", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/SaveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem entity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/Delete", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/DeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/Search", ReplyAction="http://tempuri.org/IBaseEntityServiceOf_HardwareCatalogItem/SearchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHardwareCatalogService/AddHardwareCatalogItem", ReplyAction="http://tempuri.org/IHardwareCatalogService/AddHardwareCatalogItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void AddHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHardwareCatalogService/GetAllHardwareCatalogItem", ReplyAction="http://tempuri.org/IHardwareCatalogService/GetAllHardwareCatalogItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetAllHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHardwareCatalogService/GetAllHardwareCatalogItemByAssetType", ReplyAction="http://tempuri.org/IHardwareCatalogService/GetAllHardwareCatalogItemByAssetTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Tasks.Service.CMDB.ComputerType assetType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHardwareCatalogService/CreateAssetFromHardwareCatalogItem", ReplyAction="http://tempuri.org/IHardwareCatalogService/CreateAssetFromHardwareCatalogItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void CreateAssetFromHardwareCatalogItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareCatalogItem hardwareCatalogItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHardwareCatalogService/GetSettings", ReplyAction="http://tempuri.org/IHardwareCatalogService/GetSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings GetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHardwareCatalogService/SetSettings", ReplyAction="http://tempuri.org/IHardwareCatalogService/SetSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        void SetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, Decisions.TaskTracking.Service.CMDB.Configuration_Items.HardwareRequestSettings newSettings);
    }
}
