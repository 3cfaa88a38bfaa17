namespace Decisions.RepositoryClient.Service {
    using TorveNor.ServiceLayer.Utilities;
    using Decisions.Repository.Data;
    using Decisions.RepositoryClient.Data;
    using Decisions.RepositoryClient.Services;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Services.ImportExport;
    using TorveNor.Data.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RepositoryClientServiceWCFClient : System.ServiceModel.ClientBase<IRepositoryClientService>, IRepositoryClientService {
        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private BeginOperationDelegate onBeginCloseDelegate;

        private EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RepositoryClientServiceWCFClient() {
        }
        
        public RepositoryClientServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RepositoryClientServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositoryClientServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositoryClientServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        System.IAsyncResult IRepositoryClientService.BeginCreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateBaseModule(context, name, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndCreateBaseModule(System.IAsyncResult result) {
            return base.Channel.EndCreateBaseModule(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginCreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubModule(context, parentId, name, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndCreateSubModule(System.IAsyncResult result) {
            return base.Channel.EndCreateSubModule(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModules(context, repositoryId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] IRepositoryClientService.EndGetModules(System.IAsyncResult result) {
            return base.Channel.EndGetModules(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRootModules(userContext, permission, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] IRepositoryClientService.EndGetMyRootModules(System.IAsyncResult result) {
            return base.Channel.EndGetMyRootModules(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSubModules(context, parentID, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] IRepositoryClientService.EndGetSubModules(System.IAsyncResult result) {
            return base.Channel.EndGetSubModules(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleByStoredEntityId(userContext, entityId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndGetModuleByStoredEntityId(System.IAsyncResult result) {
            return base.Channel.EndGetModuleByStoredEntityId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleById(userContext, moduleId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndGetModuleById(System.IAsyncResult result) {
            return base.Channel.EndGetModuleById(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndGetModuleByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetModuleByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListItemsInModule(context, id, includeSubModules, callback, asyncState);
        }
        
        RepositoryItemReturn[] IRepositoryClientService.EndListItemsInModule(System.IAsyncResult result) {
            return base.Channel.EndListItemsInModule(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoById(userContext, itemId, callback, asyncState);
        }
        
        RepositoryItemInfo IRepositoryClientService.EndGetRepositoryItemInfoById(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoById(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, callback, asyncState);
        }
        
        RepositoryItemReturn IRepositoryClientService.EndGetRepositoryItemInfoByStoredEntityId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByStoredEntityId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        RepositoryItemReturn IRepositoryClientService.EndGetRepositoryItemInfoByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, callback, asyncState);
        }
        
        RepositoryItemReturn IRepositoryClientService.EndGetRepositoryItemInfoByRepositoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetRepositoryItemInfoByRepositoryFolderId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListDependentItems(context, fromItemId, callback, asyncState);
        }
        
        string[] IRepositoryClientService.EndListDependentItems(System.IAsyncResult result) {
            return base.Channel.EndListDependentItems(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemData(userContext, repositoryItemId, callback, asyncState);
        }
        
        byte[] IRepositoryClientService.EndGetItemData(System.IAsyncResult result) {
            return base.Channel.EndGetItemData(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginStartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartCheckinSession(context, callback, asyncState);
        }
        
        string IRepositoryClientService.EndStartCheckinSession(System.IAsyncResult result) {
            return base.Channel.EndStartCheckinSession(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginCreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, callback, asyncState);
        }
        
        string IRepositoryClientService.EndCreateSession(System.IAsyncResult result) {
            return base.Channel.EndCreateSession(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCompleteCheckinSession(context, session, callback, asyncState);
        }
        
        RepositorySessionInfo IRepositoryClientService.EndCompleteCheckinSession(System.IAsyncResult result) {
            return base.Channel.EndCompleteCheckinSession(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginCancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCheckinSession(context, session, callback, asyncState);
        }
        
        void IRepositoryClientService.EndCancelCheckinSession(System.IAsyncResult result) {
            base.Channel.EndCancelCheckinSession(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, callback, asyncState);
        }
        
        string IRepositoryClientService.EndUpdateItem(System.IAsyncResult result) {
            return base.Channel.EndUpdateItem(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, callback, asyncState);
        }
        
        string IRepositoryClientService.EndAddItem(System.IAsyncResult result) {
            return base.Channel.EndAddItem(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginDeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRepositoryItemById(userContext, repositoryItemId, callback, asyncState);
        }
        
        void IRepositoryClientService.EndDeleteRepositoryItemById(System.IAsyncResult result) {
            base.Channel.EndDeleteRepositoryItemById(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginDeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoredEntity(userContext, storedEntityId, version, callback, asyncState);
        }
        
        void IRepositoryClientService.EndDeleteStoredEntity(System.IAsyncResult result) {
            base.Channel.EndDeleteStoredEntity(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginDeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, callback, asyncState);
        }
        
        void IRepositoryClientService.EndDeleteStoredEntityByRepositoryItemId(System.IAsyncResult result) {
            base.Channel.EndDeleteStoredEntityByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, callback, asyncState);
        }
        
        CheckoutObjectInfo[] IRepositoryClientService.EndGetCheckoutObjectsInfoByRevision(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutObjectsInfoByRevision(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, callback, asyncState);
        }
        
        CheckoutObjectInfo[] IRepositoryClientService.EndGetCheckoutObjectsInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCheckoutObjectsInfo(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, callback, asyncState);
        }
        
        RevisionInfo[] IRepositoryClientService.EndGetRevisionListForRepositoryPath(System.IAsyncResult result) {
            return base.Channel.EndGetRevisionListForRepositoryPath(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRevisions(userContext, callback, asyncState);
        }
        
        RevisionInfo[] IRepositoryClientService.EndGetRevisions(System.IAsyncResult result) {
            return base.Channel.EndGetRevisions(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginSetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetItemState(userContext, repositoryItemId, state, callback, asyncState);
        }
        
        void IRepositoryClientService.EndSetItemState(System.IAsyncResult result) {
            base.Channel.EndSetItemState(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        string IRepositoryClientService.EndGetStoredEntityIdByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetStoredEntityIdByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginIsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsEntityStoredInRepository(userContext, entityId, callback, asyncState);
        }
        
        bool IRepositoryClientService.EndIsEntityStoredInRepository(System.IAsyncResult result) {
            return base.Channel.EndIsEntityStoredInRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllVersions(userContext, callback, asyncState);
        }
        
        string[] IRepositoryClientService.EndGetAllVersions(System.IAsyncResult result) {
            return base.Channel.EndGetAllVersions(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVersionsForPath(userContext, repositoryPath, callback, asyncState);
        }
        
        string[] IRepositoryClientService.EndGetVersionsForPath(System.IAsyncResult result) {
            return base.Channel.EndGetVersionsForPath(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        string IRepositoryClientService.EndGetAreaIdByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetAreaIdByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndGetAreaByRepositoryItemId(System.IAsyncResult result) {
            return base.Channel.EndGetAreaByRepositoryItemId(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListRepositoriesWithAccess(userContext, accessLevel, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData[] IRepositoryClientService.EndListRepositoriesWithAccess(System.IAsyncResult result) {
            return base.Channel.EndListRepositoriesWithAccess(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, callback, asyncState);
        }
        
        RepositoryPermission IRepositoryClientService.EndGetSharedRepositoryPermissionForUser(System.IAsyncResult result) {
            return base.Channel.EndGetSharedRepositoryPermissionForUser(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRepository(userContext, callback, asyncState);
        }
        
        Decisions.Repository.Data.FolderData IRepositoryClientService.EndGetMyRepository(System.IAsyncResult result) {
            return base.Channel.EndGetMyRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginTagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, callback, asyncState);
        }
        
        void IRepositoryClientService.EndTagModuleAsVersion(System.IAsyncResult result) {
            base.Channel.EndTagModuleAsVersion(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportItems(userContext, ids, callback, asyncState);
        }
        
        TorveNor.Data.DataTypes.FileData IRepositoryClientService.EndExportItems(System.IAsyncResult result) {
            return base.Channel.EndExportItems(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLatestVersion(userContext, callback, asyncState);
        }
        
        VersionLabelInfo IRepositoryClientService.EndGetLatestVersion(System.IAsyncResult result) {
            return base.Channel.EndGetLatestVersion(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginPing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(userContext, callback, asyncState);
        }
        
        void IRepositoryClientService.EndPing(System.IAsyncResult result) {
            base.Channel.EndPing(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginPingWithoutUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPingWithoutUserContext(callback, asyncState);
        }
        
        void IRepositoryClientService.EndPingWithoutUserContext(System.IAsyncResult result) {
            base.Channel.EndPingWithoutUserContext(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginSetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserAccessForModule(userContext, moduleId, accountId, perm, callback, asyncState);
        }
        
        void IRepositoryClientService.EndSetUserAccessForModule(System.IAsyncResult result) {
            base.Channel.EndSetUserAccessForModule(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginRevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeUserAccessToRepository(userContext, accountId, callback, asyncState);
        }
        
        void IRepositoryClientService.EndRevokeUserAccessToRepository(System.IAsyncResult result) {
            base.Channel.EndRevokeUserAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginSetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserAccessToRepository(userContext, accountId, canAddNewModule, states, callback, asyncState);
        }
        
        void IRepositoryClientService.EndSetUserAccessToRepository(System.IAsyncResult result) {
            base.Channel.EndSetUserAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserAccessToRepository(userContext, accountId, callback, asyncState);
        }
        
        RepositoryAccess IRepositoryClientService.EndGetUserAccessToRepository(System.IAsyncResult result) {
            return base.Channel.EndGetUserAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAccessToRepository(userContext, callback, asyncState);
        }
        
        RepositoryAccess IRepositoryClientService.EndGetMyAccessToRepository(System.IAsyncResult result) {
            return base.Channel.EndGetMyAccessToRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginSendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime, callback, asyncState);
        }
        
        void IRepositoryClientService.EndSendRepositoryEntityChangedNotification(System.IAsyncResult result) {
            base.Channel.EndSendRepositoryEntityChangedNotification(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginUserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserHasValidCredentialsForRepository(userContext, callback, asyncState);
        }
        
        bool IRepositoryClientService.EndUserHasValidCredentialsForRepository(System.IAsyncResult result) {
            return base.Channel.EndUserHasValidCredentialsForRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginIsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsRepositoryServerAccessible(userContext, callback, asyncState);
        }
        
        bool IRepositoryClientService.EndIsRepositoryServerAccessible(System.IAsyncResult result) {
            return base.Channel.EndIsRepositoryServerAccessible(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckinItemObjectInfo(userContext, itemId, onlyChanged, callback, asyncState);
        }
        
        CheckinObjectInfo[] IRepositoryClientService.EndGetCheckinItemObjectInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCheckinItemObjectInfo(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginCheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes, callback, asyncState);
        }
        
        void IRepositoryClientService.EndCheckinLocalItemsInSession(System.IAsyncResult result) {
            base.Channel.EndCheckinLocalItemsInSession(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginCheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId, callback, asyncState);
        }
        
        ImportResult IRepositoryClientService.EndCheckoutRepositoryItem(System.IAsyncResult result) {
            return base.Channel.EndCheckoutRepositoryItem(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginGetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocalEntityData(userContext, storedEntityId, callback, asyncState);
        }
        
        EntityRepositoryData IRepositoryClientService.EndGetLocalEntityData(System.IAsyncResult result) {
            return base.Channel.EndGetLocalEntityData(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginIsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsLocalEntityFromRepository(userContext, entityId, callback, asyncState);
        }
        
        bool IRepositoryClientService.EndIsLocalEntityFromRepository(System.IAsyncResult result) {
            return base.Channel.EndIsLocalEntityFromRepository(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginUpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUserCredentials(userContext, email, password, updateAccount, callback, asyncState);
        }
        
        void IRepositoryClientService.EndUpdateUserCredentials(System.IAsyncResult result) {
            base.Channel.EndUpdateUserCredentials(result);
        }
        
        System.IAsyncResult IRepositoryClientService.BeginResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetCachedCredentials(userContext, callback, asyncState);
        }
        
        void IRepositoryClientService.EndResetCachedCredentials(System.IAsyncResult result) {
            base.Channel.EndResetCachedCredentials(result);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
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
        
        protected override IRepositoryClientService CreateChannel() {
            return new RepositoryClientServiceClientChannel(this);
        }
        
        public virtual Decisions.Repository.Data.FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCreateBaseModule(context, name, null, null);
            return ((IRepositoryClientService)(this)).EndCreateBaseModule(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCreateSubModule(context, parentId, name, null, null);
            return ((IRepositoryClientService)(this)).EndCreateSubModule(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetModules(context, repositoryId, null, null);
            return ((IRepositoryClientService)(this)).EndGetModules(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetMyRootModules(userContext, permission, null, null);
            return ((IRepositoryClientService)(this)).EndGetMyRootModules(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetSubModules(context, parentID, null, null);
            return ((IRepositoryClientService)(this)).EndGetSubModules(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetModuleByStoredEntityId(userContext, entityId, null, null);
            return ((IRepositoryClientService)(this)).EndGetModuleByStoredEntityId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetModuleById(userContext, moduleId, null, null);
            return ((IRepositoryClientService)(this)).EndGetModuleById(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetModuleByRepositoryItemId(asyncResult);
        }
        
        public virtual RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginListItemsInModule(context, id, includeSubModules, null, null);
            return ((IRepositoryClientService)(this)).EndListItemsInModule(asyncResult);
        }
        
        public virtual RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetRepositoryItemInfoById(userContext, itemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetRepositoryItemInfoById(asyncResult);
        }
        
        public virtual RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, null, null);
            return ((IRepositoryClientService)(this)).EndGetRepositoryItemInfoByStoredEntityId(asyncResult);
        }
        
        public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetRepositoryItemInfoByRepositoryItemId(asyncResult);
        }
        
        public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, null, null);
            return ((IRepositoryClientService)(this)).EndGetRepositoryItemInfoByRepositoryFolderId(asyncResult);
        }
        
        public virtual string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginListDependentItems(context, fromItemId, null, null);
            return ((IRepositoryClientService)(this)).EndListDependentItems(asyncResult);
        }
        
        public virtual byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetItemData(userContext, repositoryItemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetItemData(asyncResult);
        }
        
        public virtual string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginStartCheckinSession(context, null, null);
            return ((IRepositoryClientService)(this)).EndStartCheckinSession(asyncResult);
        }
        
        public virtual string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, null, null);
            return ((IRepositoryClientService)(this)).EndCreateSession(asyncResult);
        }
        
        public virtual RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCompleteCheckinSession(context, session, null, null);
            return ((IRepositoryClientService)(this)).EndCompleteCheckinSession(asyncResult);
        }
        
        public virtual void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCancelCheckinSession(context, session, null, null);
            ((IRepositoryClientService)(this)).EndCancelCheckinSession(asyncResult);
        }
        
        public virtual string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
            return ((IRepositoryClientService)(this)).EndUpdateItem(asyncResult);
        }
        
        public virtual string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
            return ((IRepositoryClientService)(this)).EndAddItem(asyncResult);
        }
        
        public virtual void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginDeleteRepositoryItemById(userContext, repositoryItemId, null, null);
            ((IRepositoryClientService)(this)).EndDeleteRepositoryItemById(asyncResult);
        }
        
        public virtual void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginDeleteStoredEntity(userContext, storedEntityId, version, null, null);
            ((IRepositoryClientService)(this)).EndDeleteStoredEntity(asyncResult);
        }
        
        public virtual void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, null, null);
            ((IRepositoryClientService)(this)).EndDeleteStoredEntityByRepositoryItemId(asyncResult);
        }
        
        public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, null, null);
            return ((IRepositoryClientService)(this)).EndGetCheckoutObjectsInfoByRevision(asyncResult);
        }
        
        public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, null, null);
            return ((IRepositoryClientService)(this)).EndGetCheckoutObjectsInfo(asyncResult);
        }
        
        public virtual RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, null, null);
            return ((IRepositoryClientService)(this)).EndGetRevisionListForRepositoryPath(asyncResult);
        }
        
        public virtual RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetRevisions(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndGetRevisions(asyncResult);
        }
        
        public virtual void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginSetItemState(userContext, repositoryItemId, state, null, null);
            ((IRepositoryClientService)(this)).EndSetItemState(asyncResult);
        }
        
        public virtual string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetStoredEntityIdByRepositoryItemId(asyncResult);
        }
        
        public virtual bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginIsEntityStoredInRepository(userContext, entityId, null, null);
            return ((IRepositoryClientService)(this)).EndIsEntityStoredInRepository(asyncResult);
        }
        
        public virtual string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetAllVersions(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndGetAllVersions(asyncResult);
        }
        
        public virtual string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetVersionsForPath(userContext, repositoryPath, null, null);
            return ((IRepositoryClientService)(this)).EndGetVersionsForPath(asyncResult);
        }
        
        public virtual string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetAreaIdByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, null, null);
            return ((IRepositoryClientService)(this)).EndGetAreaByRepositoryItemId(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginListRepositoriesWithAccess(userContext, accessLevel, null, null);
            return ((IRepositoryClientService)(this)).EndListRepositoriesWithAccess(asyncResult);
        }
        
        public virtual RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, null, null);
            return ((IRepositoryClientService)(this)).EndGetSharedRepositoryPermissionForUser(asyncResult);
        }
        
        public virtual Decisions.Repository.Data.FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetMyRepository(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndGetMyRepository(asyncResult);
        }
        
        public virtual void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, null, null);
            ((IRepositoryClientService)(this)).EndTagModuleAsVersion(asyncResult);
        }
        
        public virtual TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginExportItems(userContext, ids, null, null);
            return ((IRepositoryClientService)(this)).EndExportItems(asyncResult);
        }
        
        public virtual VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetLatestVersion(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndGetLatestVersion(asyncResult);
        }
        
        public virtual void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginPing(userContext, null, null);
            ((IRepositoryClientService)(this)).EndPing(asyncResult);
        }
        
        public virtual void PingWithoutUserContext() {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginPingWithoutUserContext(null, null);
            ((IRepositoryClientService)(this)).EndPingWithoutUserContext(asyncResult);
        }
        
        public virtual void SetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginSetUserAccessForModule(userContext, moduleId, accountId, perm, null, null);
            ((IRepositoryClientService)(this)).EndSetUserAccessForModule(asyncResult);
        }
        
        public virtual void RevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginRevokeUserAccessToRepository(userContext, accountId, null, null);
            ((IRepositoryClientService)(this)).EndRevokeUserAccessToRepository(asyncResult);
        }
        
        public virtual void SetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginSetUserAccessToRepository(userContext, accountId, canAddNewModule, states, null, null);
            ((IRepositoryClientService)(this)).EndSetUserAccessToRepository(asyncResult);
        }
        
        public virtual RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetUserAccessToRepository(userContext, accountId, null, null);
            return ((IRepositoryClientService)(this)).EndGetUserAccessToRepository(asyncResult);
        }
        
        public virtual RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetMyAccessToRepository(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndGetMyAccessToRepository(asyncResult);
        }
        
        public virtual void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime, null, null);
            ((IRepositoryClientService)(this)).EndSendRepositoryEntityChangedNotification(asyncResult);
        }
        
        public virtual bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginUserHasValidCredentialsForRepository(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndUserHasValidCredentialsForRepository(asyncResult);
        }
        
        public virtual bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginIsRepositoryServerAccessible(userContext, null, null);
            return ((IRepositoryClientService)(this)).EndIsRepositoryServerAccessible(asyncResult);
        }
        
        public virtual CheckinObjectInfo[] GetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetCheckinItemObjectInfo(userContext, itemId, onlyChanged, null, null);
            return ((IRepositoryClientService)(this)).EndGetCheckinItemObjectInfo(asyncResult);
        }
        
        public virtual void CheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes, null, null);
            ((IRepositoryClientService)(this)).EndCheckinLocalItemsInSession(asyncResult);
        }
        
        public virtual ImportResult CheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginCheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId, null, null);
            return ((IRepositoryClientService)(this)).EndCheckoutRepositoryItem(asyncResult);
        }
        
        public virtual EntityRepositoryData GetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginGetLocalEntityData(userContext, storedEntityId, null, null);
            return ((IRepositoryClientService)(this)).EndGetLocalEntityData(asyncResult);
        }
        
        public virtual bool IsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginIsLocalEntityFromRepository(userContext, entityId, null, null);
            return ((IRepositoryClientService)(this)).EndIsLocalEntityFromRepository(asyncResult);
        }
        
        public virtual void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginUpdateUserCredentials(userContext, email, password, updateAccount, null, null);
            ((IRepositoryClientService)(this)).EndUpdateUserCredentials(asyncResult);
        }
        
        public virtual void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRepositoryClientService)(this)).BeginResetCachedCredentials(userContext, null, null);
            ((IRepositoryClientService)(this)).EndResetCachedCredentials(asyncResult);
        }
        
        private class RepositoryClientServiceClientChannel : ChannelBase<IRepositoryClientService>, IRepositoryClientService {
            
            public RepositoryClientServiceClientChannel(System.ServiceModel.ClientBase<IRepositoryClientService> client) : 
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
            
            public System.IAsyncResult BeginGetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission, System.AsyncCallback callback, object asyncState) {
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
            
            public RepositoryItemReturn[] EndListItemsInModule(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryItemReturn[] _result = ((RepositoryItemReturn[])(base.EndInvoke("ListItemsInModule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = itemId;
                System.IAsyncResult _result = base.BeginInvoke("GetRepositoryItemInfoById", _args, callback, asyncState);
                return _result;
            }
            
            public RepositoryItemInfo EndGetRepositoryItemInfoById(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositoryItemInfo _result = ((RepositoryItemInfo)(base.EndInvoke("GetRepositoryItemInfoById", _args, result)));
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
            
            public System.IAsyncResult BeginCompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = session;
                System.IAsyncResult _result = base.BeginInvoke("CompleteCheckinSession", _args, callback, asyncState);
                return _result;
            }
            
            public RepositorySessionInfo EndCompleteCheckinSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                RepositorySessionInfo _result = ((RepositorySessionInfo)(base.EndInvoke("CompleteCheckinSession", _args, result)));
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
            
            public System.IAsyncResult BeginUpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginAddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version, System.AsyncCallback callback, object asyncState) {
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
            
            public System.IAsyncResult BeginListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel, System.AsyncCallback callback, object asyncState) {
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
            
            public Decisions.Repository.Data.FolderData EndGetMyRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Repository.Data.FolderData _result = ((Decisions.Repository.Data.FolderData)(base.EndInvoke("GetMyRepository", _args, result)));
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
            
            public VersionLabelInfo EndGetLatestVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                VersionLabelInfo _result = ((VersionLabelInfo)(base.EndInvoke("GetLatestVersion", _args, result)));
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
            
            public System.IAsyncResult BeginIsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("IsRepositoryServerAccessible", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsRepositoryServerAccessible(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsRepositoryServerAccessible", _args, result)));
                return _result;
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
            
            public System.IAsyncResult BeginCheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = repositoryItemId;
                _args[2] = destinationFolderId;
                System.IAsyncResult _result = base.BeginInvoke("CheckoutRepositoryItem", _args, callback, asyncState);
                return _result;
            }
            
            public ImportResult EndCheckoutRepositoryItem(System.IAsyncResult result) {
                object[] _args = new object[0];
                ImportResult _result = ((ImportResult)(base.EndInvoke("CheckoutRepositoryItem", _args, result)));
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
            
            public System.IAsyncResult BeginIsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityId;
                System.IAsyncResult _result = base.BeginInvoke("IsLocalEntityFromRepository", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsLocalEntityFromRepository(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsLocalEntityFromRepository", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = email;
                _args[2] = password;
                _args[3] = updateAccount;
                System.IAsyncResult _result = base.BeginInvoke("UpdateUserCredentials", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateUserCredentials(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateUserCredentials", _args, result);
            }
            
            public System.IAsyncResult BeginResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("ResetCachedCredentials", _args, callback, asyncState);
                return _result;
            }
            
            public void EndResetCachedCredentials(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ResetCachedCredentials", _args, result);
            }
        }
    }
}
