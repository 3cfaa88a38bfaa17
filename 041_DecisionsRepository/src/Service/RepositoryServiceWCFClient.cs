namespace Decisions.Repository.Service {
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RepositoryServiceWCFClient : System.ServiceModel.ClientBase<IRepositoryService>, IRepositoryService {
        
        private System.ServiceModel.ClientBase<IRepositoryService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IRepositoryService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IRepositoryService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IRepositoryService>.EndOperationDelegate onEndCloseDelegate;
        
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
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        System.IAsyncResult IRepositoryService.BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateBaseModule(context, name, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndCreateBaseModule(System.IAsyncResult result) {
            return base.Channel.EndCreateBaseModule(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubModule(context, parentId, name, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndCreateSubModule(System.IAsyncResult result) {
            return base.Channel.EndCreateSubModule(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModules(context, repositoryId, callback, asyncState);
        }
        
        FolderData[] IRepositoryService.EndGetModules(System.IAsyncResult result) {
            return base.Channel.EndGetModules(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootModules(userContext, permission, callback, asyncState);
        }
        
        FolderData[] IRepositoryService.EndGetMyRootModules(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootModules(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubModules(context, parentID, callback, asyncState);
        }
        
        FolderData[] IRepositoryService.EndGetSubModules(System.IAsyncResult result) {
            return base.Channel.EndGetSubModules(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleByStoredEntityId(userContext, entityId, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndGetModuleByStoredEntityId(System.IAsyncResult result) {
            return base.Channel.EndGetModuleByStoredEntityId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleById(userContext, moduleId, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndGetModuleById(System.IAsyncResult result) {
            return base.Channel.EndGetModuleById(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndGetModuleByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetModuleByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListItemsInModule(context, id, includeSubModules, callback, asyncState);
        }
        
        RepositoryItemReturn[] IRepositoryService.EndListItemsInModule(System.IAsyncResult result) {
            return base.Channel.EndListItemsInModule(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginListModuleContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListModuleContent(userContext, repositoryPath, version, states, recurseSubmodules, callback, asyncState);
        }
        
        System.Collections.Generic.KeyValuePairOfstringRepositoryItemQDk74uYw[] IRepositoryService.EndListModuleContent(System.IAsyncResult result) {
            return base.Channel.EndListModuleContent(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemById(userContext, itemId, callback, asyncState);
        }
        
        Decisions.Repository.Service.Data.RepositoryItem IRepositoryService.EndGetRepositoryItemById(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemById(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, callback, asyncState);
        }
        
        RepositoryItemReturn IRepositoryService.EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByStoredEntityId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        RepositoryItemReturn IRepositoryService.EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, callback, asyncState);
        }
        
        RepositoryItemReturn IRepositoryService.EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByRepositoryFolderId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDependentItems(context, fromItemId, callback, asyncState);
        }
        
        string[] IRepositoryService.EndListDependentItems(System.IAsyncResult result) {
            return base.Channel.EndListDependentItems(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemData(userContext, repositoryItemId, callback, asyncState);
        }
        
        byte[] IRepositoryService.EndGetItemData(System.IAsyncResult result) {
            return base.Channel.EndGetItemData(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginStartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartCheckinSession(context, callback, asyncState);
        }
        
        string IRepositoryService.EndStartCheckinSession(System.IAsyncResult result) {
            return base.Channel.EndStartCheckinSession(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, callback, asyncState);
        }
        
        string IRepositoryService.EndCreateSession(System.IAsyncResult result) {
            return base.Channel.EndCreateSession(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, bool skipLocalUpdate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteCheckinSession(context, session, skipLocalUpdate, callback, asyncState);
        }
        
        RepositorySession IRepositoryService.EndCompleteCheckinSession(System.IAsyncResult result) {
            return base.Channel.EndCompleteCheckinSession(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCheckinSession(context, session, callback, asyncState);
        }
        
        void IRepositoryService.EndCancelCheckinSession(System.IAsyncResult result) {
            base.Channel.EndCancelCheckinSession(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, callback, asyncState);
        }
        
        string IRepositoryService.EndUpdateItem(System.IAsyncResult result) {
            return base.Channel.EndUpdateItem(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, callback, asyncState);
        }
        
        string IRepositoryService.EndAddItem(System.IAsyncResult result) {
            return base.Channel.EndAddItem(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginDeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRepositoryItemById(userContext, repositoryItemId, callback, asyncState);
        }
        
        void IRepositoryService.EndDeleteRepositoryItemById(System.IAsyncResult result) {
            base.Channel.EndDeleteRepositoryItemById(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginDeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoredEntity(userContext, storedEntityId, version, callback, asyncState);
        }
        
        void IRepositoryService.EndDeleteStoredEntity(System.IAsyncResult result) {
            base.Channel.EndDeleteStoredEntity(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginDeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, callback, asyncState);
        }
        
        void IRepositoryService.EndDeleteStoredEntityByRepositoryItemId(System.IAsyncResult result) {
            base.Channel.EndDeleteStoredEntityByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckinItemObjectInfo(userContext, itemId, onlyChanged, callback, asyncState);
        }
        
        CheckinObjectInfo[] IRepositoryService.EndGetCheckinItemObjectInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCheckinItemObjectInfo(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes, callback, asyncState);
        }
        
        void IRepositoryService.EndCheckinLocalItemsInSession(System.IAsyncResult result) {
            base.Channel.EndCheckinLocalItemsInSession(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCheckoutItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckoutItems(userContext, destFolderId, repositoryPath, version, states, checkoutSubmodules, overwriteModified, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult IRepositoryService.EndCheckoutItems(System.IAsyncResult result) {
            return base.Channel.EndCheckoutItems(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginCheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.ImportExport.ImportResult IRepositoryService.EndCheckoutRepositoryItem(System.IAsyncResult result) {
            return base.Channel.EndCheckoutRepositoryItem(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, callback, asyncState);
        }
        
        CheckoutObjectInfo[] IRepositoryService.EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutObjectsInfoByRevision(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, callback, asyncState);
        }
        
        CheckoutObjectInfo[] IRepositoryService.EndGetCheckoutObjectsInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutObjectsInfo(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, callback, asyncState);
        }
        
        RevisionInfo[] IRepositoryService.EndGetRevisionListForRepositoryPath(System.IAsyncResult result) {
            return base.Channel.EndGetRevisionListForRepositoryPath(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRevisions(userContext, callback, asyncState);
        }
        
        RevisionInfo[] IRepositoryService.EndGetRevisions(System.IAsyncResult result) {
            return base.Channel.EndGetRevisions(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetItemState(userContext, repositoryItemId, state, callback, asyncState);
        }
        
        void IRepositoryService.EndSetItemState(System.IAsyncResult result) {
            base.Channel.EndSetItemState(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        string IRepositoryService.EndGetStoredEntityIdByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetStoredEntityIdByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocalEntityData(userContext, storedEntityId, callback, asyncState);
        }
        
        EntityRepositoryData IRepositoryService.EndGetLocalEntityData(System.IAsyncResult result) {
            return base.Channel.EndGetLocalEntityData(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginIsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsEntityStoredInRepository(userContext, entityId, callback, asyncState);
        }
        
        bool IRepositoryService.EndIsEntityStoredInRepository(System.IAsyncResult result) {
            return base.Channel.EndIsEntityStoredInRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllVersions(userContext, callback, asyncState);
        }
        
        string[] IRepositoryService.EndGetAllVersions(System.IAsyncResult result) {
            return base.Channel.EndGetAllVersions(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersionsForPath(userContext, repositoryPath, callback, asyncState);
        }
        
        string[] IRepositoryService.EndGetVersionsForPath(System.IAsyncResult result) {
            return base.Channel.EndGetVersionsForPath(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        string IRepositoryService.EndGetAreaIdByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetAreaIdByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndGetAreaByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetAreaByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListRepositoriesWithAccess(userContext, accessLevel, callback, asyncState);
        }
        
        FolderData[] IRepositoryService.EndListRepositoriesWithAccess(System.IAsyncResult result) {
            return base.Channel.EndListRepositoriesWithAccess(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, callback, asyncState);
        }
        
        RepositoryPermission IRepositoryService.EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result) {
            return base.Channel.EndGetSharedRepositoryPermissionForUser(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRepository(userContext, callback, asyncState);
        }
        
        FolderData IRepositoryService.EndGetMyRepository(System.IAsyncResult result) {
            return base.Channel.EndGetMyRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, callback, asyncState);
        }
        
        void IRepositoryService.EndTagModuleAsVersion(System.IAsyncResult result) {
            base.Channel.EndTagModuleAsVersion(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportItems(userContext, ids, callback, asyncState);
        }
        
        TorveNor.Data.DataTypes.FileData IRepositoryService.EndExportItems(System.IAsyncResult result) {
            return base.Channel.EndExportItems(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLatestVersion(userContext, callback, asyncState);
        }
        
        Decisions.Repository.Service.Data.VersionLabel IRepositoryService.EndGetLatestVersion(System.IAsyncResult result) {
            return base.Channel.EndGetLatestVersion(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginIsUsingRemoteRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsUsingRemoteRepository(userContext, callback, asyncState);
        }
        
        bool IRepositoryService.EndIsUsingRemoteRepository(System.IAsyncResult result) {
            return base.Channel.EndIsUsingRemoteRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginUserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserHasValidCredentialsForRepository(userContext, callback, asyncState);
        }
        
        bool IRepositoryService.EndUserHasValidCredentialsForRepository(System.IAsyncResult result) {
            return base.Channel.EndUserHasValidCredentialsForRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginPing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(userContext, callback, asyncState);
        }
        
        void IRepositoryService.EndPing(System.IAsyncResult result) {
            base.Channel.EndPing(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime modifiedDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate, callback, asyncState);
        }
        
        void IRepositoryService.EndSendRepositoryEntityChangedNotification(System.IAsyncResult result) {
            base.Channel.EndSendRepositoryEntityChangedNotification(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginSetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserAccessForModule(userContext, moduleId, accountId, perm, callback, asyncState);
        }
        
        void IRepositoryService.EndSetUserAccessForModule(System.IAsyncResult result) {
            base.Channel.EndSetUserAccessForModule(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginRevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeUserAccessToRepository(userContext, accountId, callback, asyncState);
        }
        
        void IRepositoryService.EndRevokeUserAccessToRepository(System.IAsyncResult result) {
            base.Channel.EndRevokeUserAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginSetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserAccessToRepository(userContext, accountId, canAddNewModule, states, callback, asyncState);
        }
        
        void IRepositoryService.EndSetUserAccessToRepository(System.IAsyncResult result) {
            base.Channel.EndSetUserAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAccessToRepository(userContext, accountId, callback, asyncState);
        }
        
        RepositoryAccess IRepositoryService.EndGetUserAccessToRepository(System.IAsyncResult result) {
            return base.Channel.EndGetUserAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryService.BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAccessToRepository(userContext, callback, asyncState);
        }
        
        RepositoryAccess IRepositoryService.EndGetMyAccessToRepository(System.IAsyncResult result) {
            return base.Channel.EndGetMyAccessToRepository(result);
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
                System.ServiceModel.ClientBase<IRepositoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRepositoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IRepositoryService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IRepositoryService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IRepositoryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRepositoryService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IRepositoryService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IRepositoryService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IRepositoryService CreateChannel() {
            return new RepositoryServiceClientChannel(this);
        }
        
        public virtual FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCreateBaseModule(context, name, null, null);
            return ((IRepositoryService)(this)).EndCreateBaseModule(asyncResult);
        }
        
        public virtual FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCreateSubModule(context, parentId, name, null, null);
            return ((IRepositoryService)(this)).EndCreateSubModule(asyncResult);
        }
        
        public virtual FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetModules(context, repositoryId, null, null);
            return ((IRepositoryService)(this)).EndGetModules(asyncResult);
        }
        
        public virtual FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetMyRootModules(userContext, permission, null, null);
            return ((IRepositoryService)(this)).EndGetMyRootModules(asyncResult);
        }
        
        public virtual FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetSubModules(context, parentID, null, null);
            return ((IRepositoryService)(this)).EndGetSubModules(asyncResult);
        }
        
        public virtual FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetModuleByStoredEntityId(userContext, entityId, null, null);
            return ((IRepositoryService)(this)).EndGetModuleByStoredEntityId(asyncResult);
        }
        
        public virtual FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetModuleById(userContext, moduleId, null, null);
            return ((IRepositoryService)(this)).EndGetModuleById(asyncResult);
        }
        
        public virtual FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryService)(this)).EndGetModuleByRepositoryItemId(asyncResult);
        }
        
        public virtual RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginListItemsInModule(context, id, includeSubModules, null, null);
            return ((IRepositoryService)(this)).EndListItemsInModule(asyncResult);
        }
        
        public virtual System.Collections.Generic.KeyValuePairOfstringRepositoryItemQDk74uYw[] ListModuleContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginListModuleContent(userContext, repositoryPath, version, states, recurseSubmodules, null, null);
            return ((IRepositoryService)(this)).EndListModuleContent(asyncResult);
        }
        
        public virtual Decisions.Repository.Service.Data.RepositoryItem GetRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetRepositoryItemById(userContext, itemId, null, null);
            return ((IRepositoryService)(this)).EndGetRepositoryItemById(asyncResult);
        }
        
        public virtual RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, null, null);
            return ((IRepositoryService)(this)).EndGetRepositoryItemInfoByStoredEntityId(asyncResult);
        }
        
        public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryService)(this)).EndGetRepositoryItemInfoByRepositoryItemId(asyncResult);
        }
        
        public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, null, null);
            return ((IRepositoryService)(this)).EndGetRepositoryItemInfoByRepositoryFolderId(asyncResult);
        }
        
        public virtual string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginListDependentItems(context, fromItemId, null, null);
            return ((IRepositoryService)(this)).EndListDependentItems(asyncResult);
        }
        
        public virtual byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetItemData(userContext, repositoryItemId, null, null);
            return ((IRepositoryService)(this)).EndGetItemData(asyncResult);
        }
        
        public virtual string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginStartCheckinSession(context, null, null);
            return ((IRepositoryService)(this)).EndStartCheckinSession(asyncResult);
        }
        
        public virtual string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, null, null);
            return ((IRepositoryService)(this)).EndCreateSession(asyncResult);
        }
        
        public virtual RepositorySession CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, bool skipLocalUpdate) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCompleteCheckinSession(context, session, skipLocalUpdate, null, null);
            return ((IRepositoryService)(this)).EndCompleteCheckinSession(asyncResult);
        }
        
        public virtual void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCancelCheckinSession(context, session, null, null);
            ((IRepositoryService)(this)).EndCancelCheckinSession(asyncResult);
        }
        
        public virtual string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
            return ((IRepositoryService)(this)).EndUpdateItem(asyncResult);
        }
        
        public virtual string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
            return ((IRepositoryService)(this)).EndAddItem(asyncResult);
        }
        
        public virtual void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginDeleteRepositoryItemById(userContext, repositoryItemId, null, null);
            ((IRepositoryService)(this)).EndDeleteRepositoryItemById(asyncResult);
        }
        
        public virtual void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginDeleteStoredEntity(userContext, storedEntityId, version, null, null);
            ((IRepositoryService)(this)).EndDeleteStoredEntity(asyncResult);
        }
        
        public virtual void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, null, null);
            ((IRepositoryService)(this)).EndDeleteStoredEntityByRepositoryItemId(asyncResult);
        }
        
        public virtual CheckinObjectInfo[] GetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetCheckinItemObjectInfo(userContext, itemId, onlyChanged, null, null);
            return ((IRepositoryService)(this)).EndGetCheckinItemObjectInfo(asyncResult);
        }
        
        public virtual void CheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes, null, null);
            ((IRepositoryService)(this)).EndCheckinLocalItemsInSession(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult CheckoutItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCheckoutItems(userContext, destFolderId, repositoryPath, version, states, checkoutSubmodules, overwriteModified, null, null);
            return ((IRepositoryService)(this)).EndCheckoutItems(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult CheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginCheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId, null, null);
            return ((IRepositoryService)(this)).EndCheckoutRepositoryItem(asyncResult);
        }
        
        public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, null, null);
            return ((IRepositoryService)(this)).EndGetCheckoutObjectsInfoByRevision(asyncResult);
        }
        
        public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, null, null);
            return ((IRepositoryService)(this)).EndGetCheckoutObjectsInfo(asyncResult);
        }
        
        public virtual RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, null, null);
            return ((IRepositoryService)(this)).EndGetRevisionListForRepositoryPath(asyncResult);
        }
        
        public virtual RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetRevisions(userContext, null, null);
            return ((IRepositoryService)(this)).EndGetRevisions(asyncResult);
        }
        
        public virtual void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginSetItemState(userContext, repositoryItemId, state, null, null);
            ((IRepositoryService)(this)).EndSetItemState(asyncResult);
        }
        
        public virtual string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryService)(this)).EndGetStoredEntityIdByRepositoryItemId(asyncResult);
        }
        
        public virtual EntityRepositoryData GetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetLocalEntityData(userContext, storedEntityId, null, null);
            return ((IRepositoryService)(this)).EndGetLocalEntityData(asyncResult);
        }
        
        public virtual bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginIsEntityStoredInRepository(userContext, entityId, null, null);
            return ((IRepositoryService)(this)).EndIsEntityStoredInRepository(asyncResult);
        }
        
        public virtual string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetAllVersions(userContext, null, null);
            return ((IRepositoryService)(this)).EndGetAllVersions(asyncResult);
        }
        
        public virtual string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetVersionsForPath(userContext, repositoryPath, null, null);
            return ((IRepositoryService)(this)).EndGetVersionsForPath(asyncResult);
        }
        
        public virtual string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryService)(this)).EndGetAreaIdByRepositoryItemId(asyncResult);
        }
        
        public virtual FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryService)(this)).EndGetAreaByRepositoryItemId(asyncResult);
        }
        
        public virtual FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginListRepositoriesWithAccess(userContext, accessLevel, null, null);
            return ((IRepositoryService)(this)).EndListRepositoriesWithAccess(asyncResult);
        }
        
        public virtual RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, null, null);
            return ((IRepositoryService)(this)).EndGetSharedRepositoryPermissionForUser(asyncResult);
        }
        
        public virtual FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetMyRepository(userContext, null, null);
            return ((IRepositoryService)(this)).EndGetMyRepository(asyncResult);
        }
        
        public virtual void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, null, null);
            ((IRepositoryService)(this)).EndTagModuleAsVersion(asyncResult);
        }
        
        public virtual TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginExportItems(userContext, ids, null, null);
            return ((IRepositoryService)(this)).EndExportItems(asyncResult);
        }
        
        public virtual Decisions.Repository.Service.Data.VersionLabel GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetLatestVersion(userContext, null, null);
            return ((IRepositoryService)(this)).EndGetLatestVersion(asyncResult);
        }
        
        public virtual bool IsUsingRemoteRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginIsUsingRemoteRepository(userContext, null, null);
            return ((IRepositoryService)(this)).EndIsUsingRemoteRepository(asyncResult);
        }
        
        public virtual bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginUserHasValidCredentialsForRepository(userContext, null, null);
            return ((IRepositoryService)(this)).EndUserHasValidCredentialsForRepository(asyncResult);
        }
        
        public virtual void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginPing(userContext, null, null);
            ((IRepositoryService)(this)).EndPing(asyncResult);
        }
        
        public virtual void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime modifiedDate) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate, null, null);
            ((IRepositoryService)(this)).EndSendRepositoryEntityChangedNotification(asyncResult);
        }
        
        public virtual void SetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginSetUserAccessForModule(userContext, moduleId, accountId, perm, null, null);
            ((IRepositoryService)(this)).EndSetUserAccessForModule(asyncResult);
        }
        
        public virtual void RevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginRevokeUserAccessToRepository(userContext, accountId, null, null);
            ((IRepositoryService)(this)).EndRevokeUserAccessToRepository(asyncResult);
        }
        
        public virtual void SetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginSetUserAccessToRepository(userContext, accountId, canAddNewModule, states, null, null);
            ((IRepositoryService)(this)).EndSetUserAccessToRepository(asyncResult);
        }
        
        public virtual RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetUserAccessToRepository(userContext, accountId, null, null);
            return ((IRepositoryService)(this)).EndGetUserAccessToRepository(asyncResult);
        }
        
        public virtual RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryService)(this)).BeginGetMyAccessToRepository(userContext, null, null);
            return ((IRepositoryService)(this)).EndGetMyAccessToRepository(asyncResult);
        }
        
        private class RepositoryServiceClientChannel : System.ServiceModel.ClientBase<IRepositoryService>.ChannelBase<IRepositoryService>, IRepositoryService {
            
            public RepositoryServiceClientChannel(System.ServiceModel.ClientBase<IRepositoryService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = name;
                System.IAsyncResult _result = base.BeginInvoke("CreateBaseModule", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData EndCreateBaseModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("CreateBaseModule", _args, result)));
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
            
            public FolderData EndCreateSubModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("CreateSubModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = repositoryId;
                System.IAsyncResult _result = base.BeginInvoke("GetModules", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData[] EndGetModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData[] _result = ((FolderData[])(base.EndInvoke("GetModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRootModules", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData[] EndGetMyRootModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData[] _result = ((FolderData[])(base.EndInvoke("GetMyRootModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = parentID;
                System.IAsyncResult _result = base.BeginInvoke("GetSubModules", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData[] EndGetSubModules(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData[] _result = ((FolderData[])(base.EndInvoke("GetSubModules", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityId;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleByStoredEntityId", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData EndGetModuleByStoredEntityId(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("GetModuleByStoredEntityId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = moduleId;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleById", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData EndGetModuleById(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("GetModuleById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetModuleByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData EndGetModuleByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("GetModuleByRepositoryItemId", _args, result)));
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
            
            public RepositoryItemReturn[] EndListItemsInModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryItemReturn[] _result = ((RepositoryItemReturn[])(base.EndInvoke("ListItemsInModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListModuleContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                _args[2] = version;
                _args[3] = states;
                _args[4] = recurseSubmodules;
                System.IAsyncResult _result = base.BeginInvoke("ListModuleContent", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.KeyValuePairOfstringRepositoryItemQDk74uYw[] EndListModuleContent(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.KeyValuePairOfstringRepositoryItemQDk74uYw[] _result = ((System.Collections.Generic.KeyValuePairOfstringRepositoryItemQDk74uYw[])(base.EndInvoke("ListModuleContent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = itemId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemById", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.Repository.Service.Data.RepositoryItem EndGetRepositoryItemById(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Service.Data.RepositoryItem _result = ((Decisions.Repository.Service.Data.RepositoryItem)(base.EndInvoke("GetRepositoryItemById", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = entityId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoByStoredEntityId", _args, callback, asyncState);
                return _result;
            }
            
            public RepositoryItemReturn EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryItemReturn _result = ((RepositoryItemReturn)(base.EndInvoke("GetRepositoryItemInfoByStoredEntityId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoByRepositoryItemId", _args, callback, asyncState);
                return _result;
            }
            
            public RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryItemReturn _result = ((RepositoryItemReturn)(base.EndInvoke("GetRepositoryItemInfoByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryItemFolderId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoByRepositoryFolderId", _args, callback, asyncState);
                return _result;
            }
            
            public RepositoryItemReturn EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryItemReturn _result = ((RepositoryItemReturn)(base.EndInvoke("GetRepositoryItemInfoByRepositoryFolderId", _args, result)));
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
            
            public System.IAsyncResult BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, bool skipLocalUpdate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = session;
                _args[2] = skipLocalUpdate;
                System.IAsyncResult _result = base.BeginInvoke("CompleteCheckinSession", _args, callback, asyncState);
                return _result;
            }
            
            public RepositorySession EndCompleteCheckinSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositorySession _result = ((RepositorySession)(base.EndInvoke("CompleteCheckinSession", _args, result)));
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
            
            public System.IAsyncResult BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginGetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = itemId;
                _args[2] = onlyChanged;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckinItemObjectInfo", _args, callback, asyncState);
                return _result;
            }
            
            public CheckinObjectInfo[] EndGetCheckinItemObjectInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                CheckinObjectInfo[] _result = ((CheckinObjectInfo[])(base.EndInvoke("GetCheckinItemObjectInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = userContext;
                _args[1] = ids;
                _args[2] = repositoryPath;
                _args[3] = userRepository;
                _args[4] = state;
                _args[5] = version;
                _args[6] = notes;
                System.IAsyncResult _result = base.BeginInvoke("CheckinLocalItemsInSession", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCheckinLocalItemsInSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CheckinLocalItemsInSession", _args, result);
            }
            
            public System.IAsyncResult BeginCheckoutItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = userContext;
                _args[1] = destFolderId;
                _args[2] = repositoryPath;
                _args[3] = version;
                _args[4] = states;
                _args[5] = checkoutSubmodules;
                _args[6] = overwriteModified;
                System.IAsyncResult _result = base.BeginInvoke("CheckoutItems", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ImportResult EndCheckoutItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ImportResult _result = ((TorveNor.ServiceLayer.Services.ImportExport.ImportResult)(base.EndInvoke("CheckoutItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                _args[2] = destinationFolderId;
                System.IAsyncResult _result = base.BeginInvoke("CheckoutRepositoryItem", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.ImportExport.ImportResult EndCheckoutRepositoryItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.ImportExport.ImportResult _result = ((TorveNor.ServiceLayer.Services.ImportExport.ImportResult)(base.EndInvoke("CheckoutRepositoryItem", _args, result)));
                return _result;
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
            
            public CheckoutObjectInfo[] EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result) {
                object[] _args = new object[0];
                CheckoutObjectInfo[] _result = ((CheckoutObjectInfo[])(base.EndInvoke("GetCheckoutObjectsInfoByRevision", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState) {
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
            
            public CheckoutObjectInfo[] EndGetCheckoutObjectsInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                CheckoutObjectInfo[] _result = ((CheckoutObjectInfo[])(base.EndInvoke("GetCheckoutObjectsInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = repositoryPath;
                System.IAsyncResult _result = base.BeginInvoke("GetRevisionListForRepositoryPath", _args, callback, asyncState);
                return _result;
            }
            
            public RevisionInfo[] EndGetRevisionListForRepositoryPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                RevisionInfo[] _result = ((RevisionInfo[])(base.EndInvoke("GetRevisionListForRepositoryPath", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetRevisions", _args, callback, asyncState);
                return _result;
            }
            
            public RevisionInfo[] EndGetRevisions(System.IAsyncResult result) {
                object[] _args = new object[0];
                RevisionInfo[] _result = ((RevisionInfo[])(base.EndInvoke("GetRevisions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginGetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = storedEntityId;
                System.IAsyncResult _result = base.BeginInvoke("GetLocalEntityData", _args, callback, asyncState);
                return _result;
            }
            
            public EntityRepositoryData EndGetLocalEntityData(System.IAsyncResult result) {
                object[] _args = new object[0];
                EntityRepositoryData _result = ((EntityRepositoryData)(base.EndInvoke("GetLocalEntityData", _args, result)));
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
            
            public FolderData EndGetAreaByRepositoryItemId(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("GetAreaByRepositoryItemId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accessLevel;
                System.IAsyncResult _result = base.BeginInvoke("ListRepositoriesWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData[] EndListRepositoriesWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData[] _result = ((FolderData[])(base.EndInvoke("ListRepositoriesWithAccess", _args, result)));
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
            
            public RepositoryPermission EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryPermission _result = ((RepositoryPermission)(base.EndInvoke("GetSharedRepositoryPermissionForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRepository", _args, callback, asyncState);
                return _result;
            }
            
            public FolderData EndGetMyRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                FolderData _result = ((FolderData)(base.EndInvoke("GetMyRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState) {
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
            
            public Decisions.Repository.Service.Data.VersionLabel EndGetLatestVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Service.Data.VersionLabel _result = ((Decisions.Repository.Service.Data.VersionLabel)(base.EndInvoke("GetLatestVersion", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsUsingRemoteRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("IsUsingRemoteRepository", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsUsingRemoteRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsUsingRemoteRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("UserHasValidCredentialsForRepository", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUserHasValidCredentialsForRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UserHasValidCredentialsForRepository", _args, result)));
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
            
            public System.IAsyncResult BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime modifiedDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = checkedOutByEmail;
                _args[2] = entityId;
                _args[3] = repositoryItemId;
                _args[4] = modifiedBy;
                _args[5] = modifiedDate;
                System.IAsyncResult _result = base.BeginInvoke("SendRepositoryEntityChangedNotification", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSendRepositoryEntityChangedNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendRepositoryEntityChangedNotification", _args, result);
            }
            
            public System.IAsyncResult BeginSetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = moduleId;
                _args[2] = accountId;
                _args[3] = perm;
                System.IAsyncResult _result = base.BeginInvoke("SetUserAccessForModule", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetUserAccessForModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetUserAccessForModule", _args, result);
            }
            
            public System.IAsyncResult BeginRevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("RevokeUserAccessToRepository", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRevokeUserAccessToRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RevokeUserAccessToRepository", _args, result);
            }
            
            public System.IAsyncResult BeginSetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = accountId;
                _args[2] = canAddNewModule;
                _args[3] = states;
                System.IAsyncResult _result = base.BeginInvoke("SetUserAccessToRepository", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetUserAccessToRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetUserAccessToRepository", _args, result);
            }
            
            public System.IAsyncResult BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetUserAccessToRepository", _args, callback, asyncState);
                return _result;
            }
            
            public RepositoryAccess EndGetUserAccessToRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryAccess _result = ((RepositoryAccess)(base.EndInvoke("GetUserAccessToRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAccessToRepository", _args, callback, asyncState);
                return _result;
            }
            
            public RepositoryAccess EndGetMyAccessToRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryAccess _result = ((RepositoryAccess)(base.EndInvoke("GetMyAccessToRepository", _args, result)));
                return _result;
            }
        }
    }
}
