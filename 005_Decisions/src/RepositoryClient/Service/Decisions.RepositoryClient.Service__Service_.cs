namespace Decisions.RepositoryClient.Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.RepositoryClient.Service.IRepositoryClientService")]
    public interface IRepositoryClientService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/CreateBaseModule", ReplyAction="http://tempuri.org/IRepositoryService/CreateBaseModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/CreateSubModule", ReplyAction="http://tempuri.org/IRepositoryService/CreateSubModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetModules", ReplyAction="http://tempuri.org/IRepositoryService/GetModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetMyRootModules", ReplyAction="http://tempuri.org/IRepositoryService/GetMyRootModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetSubModules", ReplyAction="http://tempuri.org/IRepositoryService/GetSubModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetModuleByStoredEntityId", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByStoredEntityIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetModuleById", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetModuleByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/ListItemsInModule", ReplyAction="http://tempuri.org/IRepositoryService/ListItemsInModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoById", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByStoredEntityId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByStoredEntityIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryItemIdRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryFolderId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryFolderIdRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/ListDependentItems", ReplyAction="http://tempuri.org/IRepositoryService/ListDependentItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetItemData", ReplyAction="http://tempuri.org/IRepositoryService/GetItemDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/StartCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/StartCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/CreateSession", ReplyAction="http://tempuri.org/IRepositoryService/CreateSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/CompleteCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/CompleteCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/CancelCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/CancelCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/UpdateItem", ReplyAction="http://tempuri.org/IRepositoryService/UpdateItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/AddItem", ReplyAction="http://tempuri.org/IRepositoryService/AddItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/DeleteRepositoryItemById", ReplyAction="http://tempuri.org/IRepositoryService/DeleteRepositoryItemByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/DeleteStoredEntity", ReplyAction="http://tempuri.org/IRepositoryService/DeleteStoredEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/DeleteStoredEntityByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/DeleteStoredEntityByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoByRevision", ReplyAction="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoByRevisionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfo", ReplyAction="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetRevisionListForRepositoryPath", ReplyAction="http://tempuri.org/IRepositoryService/GetRevisionListForRepositoryPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetRevisions", ReplyAction="http://tempuri.org/IRepositoryService/GetRevisionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/SetItemState", ReplyAction="http://tempuri.org/IRepositoryService/SetItemStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetStoredEntityIdByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetStoredEntityIdByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/IsEntityStoredInRepository", ReplyAction="http://tempuri.org/IRepositoryService/IsEntityStoredInRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetAllVersions", ReplyAction="http://tempuri.org/IRepositoryService/GetAllVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetVersionsForPath", ReplyAction="http://tempuri.org/IRepositoryService/GetVersionsForPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetAreaIdByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetAreaIdByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetAreaByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetAreaByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/ListRepositoriesWithAccess", ReplyAction="http://tempuri.org/IRepositoryService/ListRepositoriesWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetSharedRepositoryPermissionForUser", ReplyAction="http://tempuri.org/IRepositoryService/GetSharedRepositoryPermissionForUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetMyRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetMyRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/TagModuleAsVersion", ReplyAction="http://tempuri.org/IRepositoryService/TagModuleAsVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/ExportItems", ReplyAction="http://tempuri.org/IRepositoryService/ExportItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetLatestVersion", ReplyAction="http://tempuri.org/IRepositoryService/GetLatestVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/Ping", ReplyAction="http://tempuri.org/IRepositoryService/PingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/PingWithoutUserContext", ReplyAction="http://tempuri.org/IRepositoryService/PingWithoutUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void PingWithoutUserContext();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/SetUserAccessForModule", ReplyAction="http://tempuri.org/IRepositoryService/SetUserAccessForModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, Decisions.Repository.Data.RepositoryPermission perm);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/RevokeUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/RevokeUserAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/SetUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/SetUserAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, Decisions.Repository.Data.ItemState[] states);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetUserAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/GetMyAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetMyAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryService/SendRepositoryEntityChangedNotification", ReplyAction="http://tempuri.org/IRepositoryService/SendRepositoryEntityChangedNotificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/UserHasValidCredentialsForRepository", ReplyAction="http://tempuri.org/IRepositoryClientService/UserHasValidCredentialsForRepositor" +
            "yResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/IsRepositoryServerAccessible", ReplyAction="http://tempuri.org/IRepositoryClientService/IsRepositoryServerAccessibleRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/GetCheckinItemObjectInfo", ReplyAction="http://tempuri.org/IRepositoryClientService/GetCheckinItemObjectInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.Repository.Data.CheckinObjectInfo[] GetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/CheckinLocalItemsInSession", ReplyAction="http://tempuri.org/IRepositoryClientService/CheckinLocalItemsInSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, Decisions.Repository.Data.ItemState state, string version, string notes);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/CheckoutRepositoryItem", ReplyAction="http://tempuri.org/IRepositoryClientService/CheckoutRepositoryItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult CheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/GetLocalEntityData", ReplyAction="http://tempuri.org/IRepositoryClientService/GetLocalEntityDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        Decisions.RepositoryClient.Data.EntityRepositoryData GetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/IsLocalEntityFromRepository", ReplyAction="http://tempuri.org/IRepositoryClientService/IsLocalEntityFromRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool IsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/UpdateUserCredentials", ReplyAction="http://tempuri.org/IRepositoryClientService/UpdateUserCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRepositoryClientService/ResetCachedCredentials", ReplyAction="http://tempuri.org/IRepositoryClientService/ResetCachedCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext);
    }
}
