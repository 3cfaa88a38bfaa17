namespace Decisions.Repository.Data {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RepositoryServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>, Decisions.Repository.Data.IRepositoryService {
        
        private System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RepositoryServiceWCFClient() {
        }
        
        public RepositoryServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RepositoryServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositoryServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositoryServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateBaseModule(context, name, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndCreateBaseModule(System.IAsyncResult result) {
            return base.Channel.EndCreateBaseModule(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginCreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubModule(context, parentId, name, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndCreateSubModule(System.IAsyncResult result) {
            return base.Channel.EndCreateSubModule(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModules(context, repositoryId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] Decisions.Repository.Data.IRepositoryService.EndGetModules(System.IAsyncResult result) {
            return base.Channel.EndGetModules(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootModules(userContext, permission, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] Decisions.Repository.Data.IRepositoryService.EndGetMyRootModules(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootModules(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubModules(context, parentID, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] Decisions.Repository.Data.IRepositoryService.EndGetSubModules(System.IAsyncResult result) {
            return base.Channel.EndGetSubModules(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleByStoredEntityId(userContext, entityId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndGetModuleByStoredEntityId(System.IAsyncResult result) {
            return base.Channel.EndGetModuleByStoredEntityId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleById(userContext, moduleId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndGetModuleById(System.IAsyncResult result) {
            return base.Channel.EndGetModuleById(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndGetModuleByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetModuleByRepositoryItemId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListItemsInModule(context, id, includeSubModules, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryItemReturn[] Decisions.Repository.Data.IRepositoryService.EndListItemsInModule(System.IAsyncResult result) {
            return base.Channel.EndListItemsInModule(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoById(userContext, itemId, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryItemInfo Decisions.Repository.Data.IRepositoryService.EndGetRepositoryItemInfoById(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoById(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryItemReturn Decisions.Repository.Data.IRepositoryService.EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByStoredEntityId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryItemReturn Decisions.Repository.Data.IRepositoryService.EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByRepositoryItemId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryItemReturn Decisions.Repository.Data.IRepositoryService.EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByRepositoryFolderId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDependentItems(context, fromItemId, callback, asyncState);
        }
        
        string[] Decisions.Repository.Data.IRepositoryService.EndListDependentItems(System.IAsyncResult result) {
            return base.Channel.EndListDependentItems(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemData(userContext, repositoryItemId, callback, asyncState);
        }
        
        byte[] Decisions.Repository.Data.IRepositoryService.EndGetItemData(System.IAsyncResult result) {
            return base.Channel.EndGetItemData(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginStartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartCheckinSession(context, callback, asyncState);
        }
        
        string Decisions.Repository.Data.IRepositoryService.EndStartCheckinSession(System.IAsyncResult result) {
            return base.Channel.EndStartCheckinSession(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginCreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, callback, asyncState);
        }
        
        string Decisions.Repository.Data.IRepositoryService.EndCreateSession(System.IAsyncResult result) {
            return base.Channel.EndCreateSession(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteCheckinSession(context, session, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositorySessionInfo Decisions.Repository.Data.IRepositoryService.EndCompleteCheckinSession(System.IAsyncResult result) {
            return base.Channel.EndCompleteCheckinSession(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginCancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCheckinSession(context, session, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndCancelCheckinSession(System.IAsyncResult result) {
            base.Channel.EndCancelCheckinSession(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, callback, asyncState);
        }
        
        string Decisions.Repository.Data.IRepositoryService.EndUpdateItem(System.IAsyncResult result) {
            return base.Channel.EndUpdateItem(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, callback, asyncState);
        }
        
        string Decisions.Repository.Data.IRepositoryService.EndAddItem(System.IAsyncResult result) {
            return base.Channel.EndAddItem(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginDeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRepositoryItemById(userContext, repositoryItemId, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndDeleteRepositoryItemById(System.IAsyncResult result) {
            base.Channel.EndDeleteRepositoryItemById(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginDeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoredEntity(userContext, storedEntityId, version, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndDeleteStoredEntity(System.IAsyncResult result) {
            base.Channel.EndDeleteStoredEntity(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginDeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndDeleteStoredEntityByRepositoryItemId(System.IAsyncResult result) {
            base.Channel.EndDeleteStoredEntityByRepositoryItemId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, callback, asyncState);
        }
        
        Decisions.Repository.Data.CheckoutObjectInfo[] Decisions.Repository.Data.IRepositoryService.EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutObjectsInfoByRevision(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, callback, asyncState);
        }
        
        Decisions.Repository.Data.CheckoutObjectInfo[] Decisions.Repository.Data.IRepositoryService.EndGetCheckoutObjectsInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutObjectsInfo(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, callback, asyncState);
        }
        
        Decisions.Repository.Data.RevisionInfo[] Decisions.Repository.Data.IRepositoryService.EndGetRevisionListForRepositoryPath(System.IAsyncResult result) {
            return base.Channel.EndGetRevisionListForRepositoryPath(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRevisions(userContext, callback, asyncState);
        }
        
        Decisions.Repository.Data.RevisionInfo[] Decisions.Repository.Data.IRepositoryService.EndGetRevisions(System.IAsyncResult result) {
            return base.Channel.EndGetRevisions(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetItemState(userContext, repositoryItemId, state, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndSetItemState(System.IAsyncResult result) {
            base.Channel.EndSetItemState(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        string Decisions.Repository.Data.IRepositoryService.EndGetStoredEntityIdByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetStoredEntityIdByRepositoryItemId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginIsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsEntityStoredInRepository(userContext, entityId, callback, asyncState);
        }
        
        bool Decisions.Repository.Data.IRepositoryService.EndIsEntityStoredInRepository(System.IAsyncResult result) {
            return base.Channel.EndIsEntityStoredInRepository(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllVersions(userContext, callback, asyncState);
        }
        
        string[] Decisions.Repository.Data.IRepositoryService.EndGetAllVersions(System.IAsyncResult result) {
            return base.Channel.EndGetAllVersions(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersionsForPath(userContext, repositoryPath, callback, asyncState);
        }
        
        string[] Decisions.Repository.Data.IRepositoryService.EndGetVersionsForPath(System.IAsyncResult result) {
            return base.Channel.EndGetVersionsForPath(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        string Decisions.Repository.Data.IRepositoryService.EndGetAreaIdByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetAreaIdByRepositoryItemId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndGetAreaByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetAreaByRepositoryItemId(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListRepositoriesWithAccess(userContext, accessLevel, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] Decisions.Repository.Data.IRepositoryService.EndListRepositoriesWithAccess(System.IAsyncResult result) {
            return base.Channel.EndListRepositoriesWithAccess(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryPermission Decisions.Repository.Data.IRepositoryService.EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result) {
            return base.Channel.EndGetSharedRepositoryPermissionForUser(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRepository(userContext, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData Decisions.Repository.Data.IRepositoryService.EndGetMyRepository(System.IAsyncResult result) {
            return base.Channel.EndGetMyRepository(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndTagModuleAsVersion(System.IAsyncResult result) {
            base.Channel.EndTagModuleAsVersion(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportItems(userContext, ids, callback, asyncState);
        }
        
        TorveNor.Data.DataTypes.FileData Decisions.Repository.Data.IRepositoryService.EndExportItems(System.IAsyncResult result) {
            return base.Channel.EndExportItems(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLatestVersion(userContext, callback, asyncState);
        }
        
        Decisions.Repository.Data.VersionLabelInfo Decisions.Repository.Data.IRepositoryService.EndGetLatestVersion(System.IAsyncResult result) {
            return base.Channel.EndGetLatestVersion(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginPing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(userContext, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndPing(System.IAsyncResult result) {
            base.Channel.EndPing(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginPingWithoutUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPingWithoutUserContext(callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndPingWithoutUserContext(System.IAsyncResult result) {
            base.Channel.EndPingWithoutUserContext(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAccessToRepository(userContext, accountId, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryAccess Decisions.Repository.Data.IRepositoryService.EndGetUserAccessToRepository(System.IAsyncResult result) {
            return base.Channel.EndGetUserAccessToRepository(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAccessToRepository(userContext, callback, asyncState);
        }
        
        Decisions.Repository.Data.RepositoryAccess Decisions.Repository.Data.IRepositoryService.EndGetMyAccessToRepository(System.IAsyncResult result) {
            return base.Channel.EndGetMyAccessToRepository(result);
        }
        
        System.IAsyncResult Decisions.Repository.Data.IRepositoryService.BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime, callback, asyncState);
        }
        
        void Decisions.Repository.Data.IRepositoryService.EndSendRepositoryEntityChangedNotification(System.IAsyncResult result) {
            base.Channel.EndSendRepositoryEntityChangedNotification(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Decisions.Repository.Data.IRepositoryService CreateChannel() {
            return new RepositoryServiceClientChannel(this);
        }
        
        public virtual Decisions.Repository.Data.FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginCreateBaseModule(context, name, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndCreateBaseModule(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginCreateSubModule(context, parentId, name, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndCreateSubModule(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetModules(context, repositoryId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetModules(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetMyRootModules(userContext, permission, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetMyRootModules(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetSubModules(context, parentID, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetSubModules(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetModuleByStoredEntityId(userContext, entityId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetModuleByStoredEntityId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetModuleById(userContext, moduleId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetModuleById(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetModuleByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginListItemsInModule(context, id, includeSubModules, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndListItemsInModule(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetRepositoryItemInfoById(userContext, itemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetRepositoryItemInfoById(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetRepositoryItemInfoByStoredEntityId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetRepositoryItemInfoByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetRepositoryItemInfoByRepositoryFolderId(asyncResult);
        }
        
        public virtual string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginListDependentItems(context, fromItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndListDependentItems(asyncResult);
        }
        
        public virtual byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetItemData(userContext, repositoryItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetItemData(asyncResult);
        }
        
        public virtual string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginStartCheckinSession(context, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndStartCheckinSession(asyncResult);
        }
        
        public virtual string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndCreateSession(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginCompleteCheckinSession(context, session, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndCompleteCheckinSession(asyncResult);
        }
        
        public virtual void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginCancelCheckinSession(context, session, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndCancelCheckinSession(asyncResult);
        }
        
        public virtual string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndUpdateItem(asyncResult);
        }
        
        public virtual string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndAddItem(asyncResult);
        }
        
        public virtual void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginDeleteRepositoryItemById(userContext, repositoryItemId, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndDeleteRepositoryItemById(asyncResult);
        }
        
        public virtual void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginDeleteStoredEntity(userContext, storedEntityId, version, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndDeleteStoredEntity(asyncResult);
        }
        
        public virtual void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndDeleteStoredEntityByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetCheckoutObjectsInfoByRevision(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetCheckoutObjectsInfo(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetRevisionListForRepositoryPath(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetRevisions(userContext, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetRevisions(asyncResult);
        }
        
        public virtual void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginSetItemState(userContext, repositoryItemId, state, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndSetItemState(asyncResult);
        }
        
        public virtual string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetStoredEntityIdByRepositoryItemId(asyncResult);
        }
        
        public virtual bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginIsEntityStoredInRepository(userContext, entityId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndIsEntityStoredInRepository(asyncResult);
        }
        
        public virtual string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetAllVersions(userContext, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetAllVersions(asyncResult);
        }
        
        public virtual string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetVersionsForPath(userContext, repositoryPath, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetVersionsForPath(asyncResult);
        }
        
        public virtual string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetAreaIdByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetAreaByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginListRepositoriesWithAccess(userContext, accessLevel, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndListRepositoriesWithAccess(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetSharedRepositoryPermissionForUser(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetMyRepository(userContext, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetMyRepository(asyncResult);
        }
        
        public virtual void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndTagModuleAsVersion(asyncResult);
        }
        
        public virtual TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginExportItems(userContext, ids, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndExportItems(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetLatestVersion(userContext, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetLatestVersion(asyncResult);
        }
        
        public virtual void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginPing(userContext, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndPing(asyncResult);
        }
        
        public virtual void PingWithoutUserContext() {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginPingWithoutUserContext(null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndPingWithoutUserContext(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetUserAccessToRepository(userContext, accountId, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetUserAccessToRepository(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginGetMyAccessToRepository(userContext, null, null);
            return ((Decisions.Repository.Data.IRepositoryService)(this)).EndGetMyAccessToRepository(asyncResult);
        }
        
        public virtual void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime) {
            System.IAsyncResult asyncResult = ((Decisions.Repository.Data.IRepositoryService)(this)).BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime, null, null);
            ((Decisions.Repository.Data.IRepositoryService)(this)).EndSendRepositoryEntityChangedNotification(asyncResult);
        }
        
        private class RepositoryServiceClientChannel : System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService>.ChannelBase<Decisions.Repository.Data.IRepositoryService>, Decisions.Repository.Data.IRepositoryService {
            
            public RepositoryServiceClientChannel(System.ServiceModel.ClientBase<Decisions.Repository.Data.IRepositoryService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = name;
                System.IAsyncResult _result = base.BeginInvoke("CreateBaseModule", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndCreateBaseModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("CreateBaseModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = parentId;
                _args[2] = name;
                System.IAsyncResult _result = base.BeginInvoke("CreateSubModule", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndCreateSubModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("CreateSubModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = repositoryId;
                System.IAsyncResult _result = base.BeginInvoke("GetModules", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData[] EndGetModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData[] _result = ((Decisions.Repository.Data.FolderData[])(base.EndInvoke("GetModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootModules", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData[] EndGetMyRootModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData[] _result = ((Decisions.Repository.Data.FolderData[])(base.EndInvoke("GetMyRootModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = parentID;
                System.IAsyncResult _result = base.BeginInvoke("GetSubModules", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData[] EndGetSubModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData[] _result = ((Decisions.Repository.Data.FolderData[])(base.EndInvoke("GetSubModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityId;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleByStoredEntityId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndGetModuleByStoredEntityId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("GetModuleByStoredEntityId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = moduleId;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleById", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndGetModuleById(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("GetModuleById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndGetModuleByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("GetModuleByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = id;
                _args[2] = includeSubModules;
                System.IAsyncResult _result = base.BeginInvoke("ListItemsInModule", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryItemReturn[] EndListItemsInModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryItemReturn[] _result = ((Decisions.Repository.Data.RepositoryItemReturn[])(base.EndInvoke("ListItemsInModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = itemId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoById", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryItemInfo EndGetRepositoryItemInfoById(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryItemInfo _result = ((Decisions.Repository.Data.RepositoryItemInfo)(base.EndInvoke("GetRepositoryItemInfoById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = entityId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoByStoredEntityId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryItemReturn EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryItemReturn _result = ((Decisions.Repository.Data.RepositoryItemReturn)(base.EndInvoke("GetRepositoryItemInfoByStoredEntityId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryItemReturn _result = ((Decisions.Repository.Data.RepositoryItemReturn)(base.EndInvoke("GetRepositoryItemInfoByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoByRepositoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryItemReturn _result = ((Decisions.Repository.Data.RepositoryItemReturn)(base.EndInvoke("GetRepositoryItemInfoByRepositoryFolderId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = fromItemId;
                System.IAsyncResult _result = base.BeginInvoke("ListDependentItems", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndListDependentItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("ListDependentItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetItemData", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetItemData(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetItemData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = context;
                System.IAsyncResult _result = base.BeginInvoke("StartCheckinSession", _args, callback, asyncState);
                return _result;
            }
            
            public string EndStartCheckinSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("StartCheckinSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = platformVersion;
                _args[2] = host;
                _args[3] = buildDate;
                _args[4] = platformSvnRevision;
                System.IAsyncResult _result = base.BeginInvoke("CreateSession", _args, callback, asyncState);
                return _result;
            }
            
            public string EndCreateSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = session;
                System.IAsyncResult _result = base.BeginInvoke("CompleteCheckinSession", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositorySessionInfo EndCompleteCheckinSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositorySessionInfo _result = ((Decisions.Repository.Data.RepositorySessionInfo)(base.EndInvoke("CompleteCheckinSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = session;
                System.IAsyncResult _result = base.BeginInvoke("CancelCheckinSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCancelCheckinSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CancelCheckinSession", _args, result);
            }
            
            public System.IAsyncResult BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[12];
                _args[0] = userContext;
                _args[1] = checkInSession;
                _args[2] = userRepository;
                _args[3] = entityId;
                _args[4] = folderId;
                _args[5] = data;
                _args[6] = notes;
                _args[7] = dependencies;
                _args[8] = modifiedDate;
                _args[9] = modifiedBy;
                _args[10] = state;
                _args[11] = version;
                System.IAsyncResult _result = base.BeginInvoke("UpdateItem", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUpdateItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UpdateItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[15];
                _args[0] = userContext;
                _args[1] = checkInSession;
                _args[2] = modulePath;
                _args[3] = entityId;
                _args[4] = folderId;
                _args[5] = entityName;
                _args[6] = shortTypeName;
                _args[7] = typeName;
                _args[8] = data;
                _args[9] = notes;
                _args[10] = dependencies;
                _args[11] = modifiedDate;
                _args[12] = modifiedBy;
                _args[13] = state;
                _args[14] = version;
                System.IAsyncResult _result = base.BeginInvoke("AddItem", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAddItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AddItem", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRepositoryItemById", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteRepositoryItemById(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRepositoryItemById", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = storedEntityId;
                _args[2] = version;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStoredEntity", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteStoredEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStoredEntity", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                _args[2] = version;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStoredEntityByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteStoredEntityByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStoredEntityByRepositoryItemId", _args, result);
            }
            
            public System.IAsyncResult BeginGetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                _args[2] = userRepositoriesIds;
                _args[3] = revision;
                _args[4] = includeSubModules;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckoutObjectsInfoByRevision", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.CheckoutObjectInfo[] EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.CheckoutObjectInfo[] _result = ((Decisions.Repository.Data.CheckoutObjectInfo[])(base.EndInvoke("GetCheckoutObjectsInfoByRevision", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                _args[2] = repositoryAreasIds;
                _args[3] = version;
                _args[4] = states;
                _args[5] = includeSubmodules;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckoutObjectsInfo", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.CheckoutObjectInfo[] EndGetCheckoutObjectsInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.CheckoutObjectInfo[] _result = ((Decisions.Repository.Data.CheckoutObjectInfo[])(base.EndInvoke("GetCheckoutObjectsInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                System.IAsyncResult _result = base.BeginInvoke("GetRevisionListForRepositoryPath", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RevisionInfo[] EndGetRevisionListForRepositoryPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RevisionInfo[] _result = ((Decisions.Repository.Data.RevisionInfo[])(base.EndInvoke("GetRevisionListForRepositoryPath", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRevisions", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RevisionInfo[] EndGetRevisions(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RevisionInfo[] _result = ((Decisions.Repository.Data.RevisionInfo[])(base.EndInvoke("GetRevisions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                _args[2] = state;
                System.IAsyncResult _result = base.BeginInvoke("SetItemState", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetItemState(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetItemState", _args, result);
            }
            
            public System.IAsyncResult BeginGetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetStoredEntityIdByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetStoredEntityIdByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetStoredEntityIdByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityId;
                System.IAsyncResult _result = base.BeginInvoke("IsEntityStoredInRepository", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsEntityStoredInRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsEntityStoredInRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAllVersions", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetAllVersions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllVersions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                System.IAsyncResult _result = base.BeginInvoke("GetVersionsForPath", _args, callback, asyncState);
                return _result;
            }
            
            public string[] EndGetVersionsForPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetVersionsForPath", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetAreaIdByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetAreaIdByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAreaIdByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetAreaByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndGetAreaByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("GetAreaByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accessLevel;
                System.IAsyncResult _result = base.BeginInvoke("ListRepositoriesWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData[] EndListRepositoriesWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData[] _result = ((Decisions.Repository.Data.FolderData[])(base.EndInvoke("ListRepositoriesWithAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = moduleId;
                System.IAsyncResult _result = base.BeginInvoke("GetSharedRepositoryPermissionForUser", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryPermission EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryPermission _result = ((Decisions.Repository.Data.RepositoryPermission)(base.EndInvoke("GetSharedRepositoryPermissionForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRepository", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.FolderData EndGetMyRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("GetMyRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                _args[2] = newVersionLabel;
                _args[3] = targetState;
                _args[4] = baseVersion;
                System.IAsyncResult _result = base.BeginInvoke("TagModuleAsVersion", _args, callback, asyncState);
                return _result;
            }
            
            public void EndTagModuleAsVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("TagModuleAsVersion", _args, result);
            }
            
            public System.IAsyncResult BeginExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = ids;
                System.IAsyncResult _result = base.BeginInvoke("ExportItems", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.Data.DataTypes.FileData EndExportItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.DataTypes.FileData _result = ((TorveNor.Data.DataTypes.FileData)(base.EndInvoke("ExportItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetLatestVersion", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.VersionLabelInfo EndGetLatestVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.VersionLabelInfo _result = ((Decisions.Repository.Data.VersionLabelInfo)(base.EndInvoke("GetLatestVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("Ping", _args, callback, asyncState);
                return _result;
            }
            
            public void EndPing(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Ping", _args, result);
            }
            
            public System.IAsyncResult BeginPingWithoutUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("PingWithoutUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public void EndPingWithoutUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PingWithoutUserContext", _args, result);
            }
            
            public System.IAsyncResult BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetUserAccessToRepository", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryAccess EndGetUserAccessToRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryAccess _result = ((Decisions.Repository.Data.RepositoryAccess)(base.EndInvoke("GetUserAccessToRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAccessToRepository", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Data.RepositoryAccess EndGetMyAccessToRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.RepositoryAccess _result = ((Decisions.Repository.Data.RepositoryAccess)(base.EndInvoke("GetMyAccessToRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = checkedOutByEmail;
                _args[2] = entityId;
                _args[3] = repositoryItemId;
                _args[4] = modifiedBy;
                _args[5] = dateTime;
                System.IAsyncResult _result = base.BeginInvoke("SendRepositoryEntityChangedNotification", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSendRepositoryEntityChangedNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendRepositoryEntityChangedNotification", _args, result);
            }
        }
    }
}
