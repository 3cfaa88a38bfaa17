#pragma warning disable 1591

namespace Decisions.RepositoryClient.Service {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.RepositoryClient.Service.IRepositoryClientService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRepositoryClientService {
        
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CreateBaseModule", ReplyAction="http://tempuri.org/IRepositoryService/CreateBaseModuleResponse")]
        System.IAsyncResult BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndCreateBaseModule(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CreateSubModule", ReplyAction="http://tempuri.org/IRepositoryService/CreateSubModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndCreateSubModule(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModules", ReplyAction="http://tempuri.org/IRepositoryService/GetModulesResponse")]
        System.IAsyncResult BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData[] EndGetModules(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetMyRootModules", ReplyAction="http://tempuri.org/IRepositoryService/GetMyRootModulesResponse")]
        System.IAsyncResult BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData[] EndGetMyRootModules(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetSubModules", ReplyAction="http://tempuri.org/IRepositoryService/GetSubModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData[] EndGetSubModules(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModuleByStoredEntityId", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByStoredEntityIdResponse")]
        System.IAsyncResult BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndGetModuleByStoredEntityId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModuleById", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndGetModuleById(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModuleByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByRepositoryItemIdResponse")]
        System.IAsyncResult BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndGetModuleByRepositoryItemId(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ListItemsInModule", ReplyAction="http://tempuri.org/IRepositoryService/ListItemsInModuleResponse")]
        System.IAsyncResult BeginListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryItemReturn[] EndListItemsInModule(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoById", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByIdResponse")]
        System.IAsyncResult BeginGetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryItemInfo EndGetRepositoryItemInfoById(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByStoredEntityId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByStoredEntityIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryItemReturn EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryItemIdResponse")]
        System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryFolderId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryFolderIdResponse")]
        System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ListDependentItems", ReplyAction="http://tempuri.org/IRepositoryService/ListDependentItemsResponse")]
        System.IAsyncResult BeginListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId, System.AsyncCallback callback, object asyncState);

        string[] EndListDependentItems(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetItemData", ReplyAction="http://tempuri.org/IRepositoryService/GetItemDataResponse")]
        System.IAsyncResult BeginGetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        byte[] EndGetItemData(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/StartCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/StartCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginStartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState);

        string EndStartCheckinSession(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CreateSession", ReplyAction="http://tempuri.org/IRepositoryService/CreateSessionResponse")]
        System.IAsyncResult BeginCreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision, System.AsyncCallback callback, object asyncState);

        string EndCreateSession(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CompleteCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/CompleteCheckinSessionResponse")]
        System.IAsyncResult BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositorySessionInfo EndCompleteCheckinSession(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CancelCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/CancelCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState);

        void EndCancelCheckinSession(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/UpdateItem", ReplyAction="http://tempuri.org/IRepositoryService/UpdateItemResponse")]
        System.IAsyncResult BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version, System.AsyncCallback callback, object asyncState);

        string EndUpdateItem(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/AddItem", ReplyAction="http://tempuri.org/IRepositoryService/AddItemResponse")]
        System.IAsyncResult BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version, System.AsyncCallback callback, object asyncState);

        string EndAddItem(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/DeleteRepositoryItemById", ReplyAction="http://tempuri.org/IRepositoryService/DeleteRepositoryItemByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginDeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        void EndDeleteRepositoryItemById(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/DeleteStoredEntity", ReplyAction="http://tempuri.org/IRepositoryService/DeleteStoredEntityResponse")]
        System.IAsyncResult BeginDeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version, System.AsyncCallback callback, object asyncState);

        void EndDeleteStoredEntity(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/DeleteStoredEntityByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/DeleteStoredEntityByRepositoryItemIdResponse")]
        System.IAsyncResult BeginDeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version, System.AsyncCallback callback, object asyncState);

        void EndDeleteStoredEntityByRepositoryItemId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoByRevision", ReplyAction="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoByRevisionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.CheckoutObjectInfo[] EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfo", ReplyAction="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoResponse")]
        System.IAsyncResult BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.CheckoutObjectInfo[] EndGetCheckoutObjectsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRevisionListForRepositoryPath", ReplyAction="http://tempuri.org/IRepositoryService/GetRevisionListForRepositoryPathResponse")]
        System.IAsyncResult BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RevisionInfo[] EndGetRevisionListForRepositoryPath(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRevisions", ReplyAction="http://tempuri.org/IRepositoryService/GetRevisionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RevisionInfo[] EndGetRevisions(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/SetItemState", ReplyAction="http://tempuri.org/IRepositoryService/SetItemStateResponse")]
        System.IAsyncResult BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state, System.AsyncCallback callback, object asyncState);

        void EndSetItemState(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetStoredEntityIdByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetStoredEntityIdByRepositoryItemIdResponse")]
        System.IAsyncResult BeginGetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        string EndGetStoredEntityIdByRepositoryItemId(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/IsEntityStoredInRepository", ReplyAction="http://tempuri.org/IRepositoryService/IsEntityStoredInRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginIsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState);

        bool EndIsEntityStoredInRepository(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetAllVersions", ReplyAction="http://tempuri.org/IRepositoryService/GetAllVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        string[] EndGetAllVersions(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetVersionsForPath", ReplyAction="http://tempuri.org/IRepositoryService/GetVersionsForPathResponse")]
        System.IAsyncResult BeginGetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState);

        string[] EndGetVersionsForPath(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetAreaIdByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetAreaIdByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        string EndGetAreaIdByRepositoryItemId(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetAreaByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetAreaByRepositoryItemIdResponse")]
        System.IAsyncResult BeginGetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndGetAreaByRepositoryItemId(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ListRepositoriesWithAccess", ReplyAction="http://tempuri.org/IRepositoryService/ListRepositoriesWithAccessResponse")]
        System.IAsyncResult BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData[] EndListRepositoriesWithAccess(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetSharedRepositoryPermissionForUser", ReplyAction="http://tempuri.org/IRepositoryService/GetSharedRepositoryPermissionForUserResponse")]
        System.IAsyncResult BeginGetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryPermission EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetMyRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetMyRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.FolderData EndGetMyRepository(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/TagModuleAsVersion", ReplyAction="http://tempuri.org/IRepositoryService/TagModuleAsVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState);

        void EndTagModuleAsVersion(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ExportItems", ReplyAction="http://tempuri.org/IRepositoryService/ExportItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, System.AsyncCallback callback, object asyncState);

        TorveNor.Data.DataTypes.FileData EndExportItems(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetLatestVersion", ReplyAction="http://tempuri.org/IRepositoryService/GetLatestVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.VersionLabelInfo EndGetLatestVersion(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/Ping", ReplyAction="http://tempuri.org/IRepositoryService/PingResponse")]
        System.IAsyncResult BeginPing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        void EndPing(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/PingWithoutUserContext", ReplyAction="http://tempuri.org/IRepositoryService/PingWithoutUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginPingWithoutUserContext(System.AsyncCallback callback, object asyncState);

        void EndPingWithoutUserContext(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/SetUserAccessForModule", ReplyAction="http://tempuri.org/IRepositoryService/SetUserAccessForModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginSetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, Decisions.Repository.Data.RepositoryPermission perm, System.AsyncCallback callback, object asyncState);

        void EndSetUserAccessForModule(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/RevokeUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/RevokeUserAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginRevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);

        void EndRevokeUserAccessToRepository(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/SetUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/SetUserAccessToRepositoryResponse")]
        System.IAsyncResult BeginSetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, Decisions.Repository.Data.ItemState[] states, System.AsyncCallback callback, object asyncState);

        void EndSetUserAccessToRepository(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetUserAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryAccess EndGetUserAccessToRepository(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetMyAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetMyAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);

        Decisions.Repository.Data.RepositoryAccess EndGetMyAccessToRepository(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/SendRepositoryEntityChangedNotification", ReplyAction="http://tempuri.org/IRepositoryService/SendRepositoryEntityChangedNotificationResponse" +
            "")]
        System.IAsyncResult BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime, System.AsyncCallback callback, object asyncState);

        void EndSendRepositoryEntityChangedNotification(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/UserHasValidCredentialsForRepository", ReplyAction="http://tempuri.org/IRepositoryClientService/UserHasValidCredentialsForRepositoryRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginUserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        bool EndUserHasValidCredentialsForRepository(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/IsRepositoryServerAccessible", ReplyAction="http://tempuri.org/IRepositoryClientService/IsRepositoryServerAccessibleResponse" +
            "")]
        System.IAsyncResult BeginIsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        bool EndIsRepositoryServerAccessible(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/GetCheckinItemObjectInfo", ReplyAction="http://tempuri.org/IRepositoryClientService/GetCheckinItemObjectInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged, System.AsyncCallback callback, object asyncState);
        
        Decisions.Repository.Data.CheckinObjectInfo[] EndGetCheckinItemObjectInfo(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/CheckinLocalItemsInSession", ReplyAction="http://tempuri.org/IRepositoryClientService/CheckinLocalItemsInSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, Decisions.Repository.Data.ItemState state, string version, string notes, System.AsyncCallback callback, object asyncState);
        
        void EndCheckinLocalItemsInSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/CheckoutRepositoryItem", ReplyAction="http://tempuri.org/IRepositoryClientService/CheckoutRepositoryItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult EndCheckoutRepositoryItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/GetLocalEntityData", ReplyAction="http://tempuri.org/IRepositoryClientService/GetLocalEntityDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, System.AsyncCallback callback, object asyncState);
        
        Decisions.RepositoryClient.Data.EntityRepositoryData EndGetLocalEntityData(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/IsLocalEntityFromRepository", ReplyAction="http://tempuri.org/IRepositoryClientService/IsLocalEntityFromRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginIsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState);
        
        bool EndIsLocalEntityFromRepository(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/UpdateUserCredentials", ReplyAction="http://tempuri.org/IRepositoryClientService/UpdateUserCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginUpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateUserCredentials(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryClientService/ResetCachedCredentials", ReplyAction="http://tempuri.org/IRepositoryClientService/ResetCachedCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        void EndResetCachedCredentials(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
