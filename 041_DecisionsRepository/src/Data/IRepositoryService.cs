namespace Decisions.Repository.Data {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Repository.Data.IRepositoryService")]
    public interface IRepositoryService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CreateBaseModule", ReplyAction="http://tempuri.org/IRepositoryService/CreateBaseModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState);
        
        FolderData EndCreateBaseModule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CreateSubModule", ReplyAction="http://tempuri.org/IRepositoryService/CreateSubModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name, System.AsyncCallback callback, object asyncState);
        
        FolderData EndCreateSubModule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModules", ReplyAction="http://tempuri.org/IRepositoryService/GetModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState);
        
        FolderData[] EndGetModules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetMyRootModules", ReplyAction="http://tempuri.org/IRepositoryService/GetMyRootModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission, System.AsyncCallback callback, object asyncState);
        
        FolderData[] EndGetMyRootModules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetSubModules", ReplyAction="http://tempuri.org/IRepositoryService/GetSubModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState);
        
        FolderData[] EndGetSubModules(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModuleByStoredEntityId", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByStoredEntityIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState);
        
        FolderData EndGetModuleByStoredEntityId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModuleById", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState);
        
        FolderData EndGetModuleById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetModuleByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetModuleByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);
        
        FolderData EndGetModuleByRepositoryItemId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ListItemsInModule", ReplyAction="http://tempuri.org/IRepositoryService/ListItemsInModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules, System.AsyncCallback callback, object asyncState);
        
        RepositoryItemReturn[] EndListItemsInModule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoById", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState);
        
        RepositoryItemInfo EndGetRepositoryItemInfoById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByStoredEntityId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByStoredEntityIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState);
        
        RepositoryItemReturn EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);
        
        RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryFolderId", ReplyAction="http://tempuri.org/IRepositoryService/GetRepositoryItemInfoByRepositoryFolderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState);
        
        RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ListDependentItems", ReplyAction="http://tempuri.org/IRepositoryService/ListDependentItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId, System.AsyncCallback callback, object asyncState);
        
        string[] EndListDependentItems(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetItemData", ReplyAction="http://tempuri.org/IRepositoryService/GetItemDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetItemData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/StartCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/StartCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginStartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState);
        
        string EndStartCheckinSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CreateSession", ReplyAction="http://tempuri.org/IRepositoryService/CreateSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision, System.AsyncCallback callback, object asyncState);
        
        string EndCreateSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CompleteCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/CompleteCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState);
        
        RepositorySessionInfo EndCompleteCheckinSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/CancelCheckinSession", ReplyAction="http://tempuri.org/IRepositoryService/CancelCheckinSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginCancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState);
        
        void EndCancelCheckinSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/UpdateItem", ReplyAction="http://tempuri.org/IRepositoryService/UpdateItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState);
        
        string EndUpdateItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/AddItem", ReplyAction="http://tempuri.org/IRepositoryService/AddItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState);
        
        string EndAddItem(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/DeleteRepositoryItemById", ReplyAction="http://tempuri.org/IRepositoryService/DeleteRepositoryItemByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginDeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRepositoryItemById(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/DeleteStoredEntity", ReplyAction="http://tempuri.org/IRepositoryService/DeleteStoredEntityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginDeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStoredEntity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/DeleteStoredEntityByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/DeleteStoredEntityByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginDeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteStoredEntityByRepositoryItemId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoByRevision", ReplyAction="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoByRevisionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules, System.AsyncCallback callback, object asyncState);
        
        CheckoutObjectInfo[] EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfo", ReplyAction="http://tempuri.org/IRepositoryService/GetCheckoutObjectsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState);
        
        CheckoutObjectInfo[] EndGetCheckoutObjectsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRevisionListForRepositoryPath", ReplyAction="http://tempuri.org/IRepositoryService/GetRevisionListForRepositoryPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState);
        
        RevisionInfo[] EndGetRevisionListForRepositoryPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetRevisions", ReplyAction="http://tempuri.org/IRepositoryService/GetRevisionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        RevisionInfo[] EndGetRevisions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/SetItemState", ReplyAction="http://tempuri.org/IRepositoryService/SetItemStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state, System.AsyncCallback callback, object asyncState);
        
        void EndSetItemState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetStoredEntityIdByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetStoredEntityIdByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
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
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetVersionsForPath", ReplyAction="http://tempuri.org/IRepositoryService/GetVersionsForPathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetVersionsForPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetAreaIdByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetAreaIdByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);
        
        string EndGetAreaIdByRepositoryItemId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetAreaByRepositoryItemId", ReplyAction="http://tempuri.org/IRepositoryService/GetAreaByRepositoryItemIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState);
        
        FolderData EndGetAreaByRepositoryItemId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/ListRepositoriesWithAccess", ReplyAction="http://tempuri.org/IRepositoryService/ListRepositoriesWithAccessResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState);
        
        FolderData[] EndListRepositoriesWithAccess(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetSharedRepositoryPermissionForUser", ReplyAction="http://tempuri.org/IRepositoryService/GetSharedRepositoryPermissionForUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId, System.AsyncCallback callback, object asyncState);
        
        RepositoryPermission EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetMyRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetMyRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        FolderData EndGetMyRepository(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/TagModuleAsVersion", ReplyAction="http://tempuri.org/IRepositoryService/TagModuleAsVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState);
        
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
        
        VersionLabelInfo EndGetLatestVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/Ping", ReplyAction="http://tempuri.org/IRepositoryService/PingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginPing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        void EndPing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/PingWithoutUserContext", ReplyAction="http://tempuri.org/IRepositoryService/PingWithoutUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginPingWithoutUserContext(System.AsyncCallback callback, object asyncState);
        
        void EndPingWithoutUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetUserAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetUserAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState);
        
        RepositoryAccess EndGetUserAccessToRepository(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/GetMyAccessToRepository", ReplyAction="http://tempuri.org/IRepositoryService/GetMyAccessToRepositoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState);
        
        RepositoryAccess EndGetMyAccessToRepository(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRepositoryService/SendRepositoryEntityChangedNotification", ReplyAction="http://tempuri.org/IRepositoryService/SendRepositoryEntityChangedNotificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        System.IAsyncResult BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime, System.AsyncCallback callback, object asyncState);
        
        void EndSendRepositoryEntityChangedNotification(System.IAsyncResult result);
    }
}
