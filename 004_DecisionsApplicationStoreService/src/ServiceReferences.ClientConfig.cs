namespace Decisions.ApplicationStore.Service.AppStore {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {

        private System.ServiceModel.ClientBase<IContractService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IContractService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IContractService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IContractService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public ContractServiceWCFClient() {
        }
        
        public ContractServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ContractServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ContractServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container. Setting the cookie container may be required if you are using cookie-based authentication.
        /// </summary>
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

        System.IAsyncResult IContractService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.SessionUserContext IContractService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }

        System.IAsyncResult IContractService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IContractService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        System.IAsyncResult IContractService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.GuestUserContext IContractService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }

        System.IAsyncResult IContractService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }

        bool IContractService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }

        System.IAsyncResult IContractService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }

        System.IAsyncResult IContractService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IContractService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }

        System.IAsyncResult IContractService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }

        System.IAsyncResult IContractService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }

        void IContractService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }

        System.IAsyncResult IContractService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }

        void IContractService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }

        System.IAsyncResult IContractService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }

        System.IAsyncResult IContractService.BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IContractService.EndGetMyFavoritesForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }

        System.IAsyncResult IContractService.BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }

        bool IContractService.EndRecentIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndRecentIsEmpty(result);
        }

        System.IAsyncResult IContractService.BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }

        bool IContractService.EndFavoritesIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndFavoritesIsEmpty(result);
        }

        System.IAsyncResult IContractService.BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }

        void IContractService.EndMoveToFolder(System.IAsyncResult result) {
            base.Channel.EndMoveToFolder(result);
        }

        System.IAsyncResult IContractService.BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndEnablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndEnablePermissionInheritance(result);
        }

        System.IAsyncResult IContractService.BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndDisablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndDisablePermissionInheritance(result);
        }

        System.IAsyncResult IContractService.BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IContractService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }

        System.IAsyncResult IContractService.BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IContractService.EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }

        System.IAsyncResult IContractService.BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string IContractService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }

        System.IAsyncResult IContractService.BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }

        string IContractService.EndGetMyDefaultFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }

        System.IAsyncResult IContractService.BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string IContractService.EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }

        System.IAsyncResult IContractService.BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }

        string IContractService.EndGetMyHomeFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyHomeFolderID(result);
        }

        System.IAsyncResult IContractService.BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndSetMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetMyDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }

        void IContractService.EndSetAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetAccountDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }

        void IContractService.EndSetGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetGroupDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndSetPortalDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetPortalDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }

        void IContractService.EndClearMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearMyDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }

        void IContractService.EndClearGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearGroupDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }

        void IContractService.EndClearAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearAccountDefaultFolder(result);
        }

        System.IAsyncResult IContractService.BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }

        void IContractService.EndSetNameAndDescription(System.IAsyncResult result) {
            base.Channel.EndSetNameAndDescription(result);
        }

        System.IAsyncResult IContractService.BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IContractService.EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }

        System.IAsyncResult IContractService.BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions IContractService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }

        System.IAsyncResult IContractService.BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }

        string IContractService.EndGetFolderUrl(System.IAsyncResult result) {
            return base.Channel.EndGetFolderUrl(result);
        }

        System.IAsyncResult IContractService.BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string IContractService.EndGetHistoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryFolderId(result);
        }

        System.IAsyncResult IContractService.BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        bool IContractService.EndHasHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndHasHistoryFolder(result);
        }

        System.IAsyncResult IContractService.BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string IContractService.EndCreateHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolder(result);
        }

        System.IAsyncResult IContractService.BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string IContractService.EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }

        System.IAsyncResult IContractService.BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string IContractService.EndCreateHistoryFolderWithId(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }

        System.IAsyncResult IContractService.BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IContractService.EndGetFoldersByBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }

        System.IAsyncResult IContractService.BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IContractService.EndGetCreateRootFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }

        System.IAsyncResult IContractService.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IContractService.EndGetCreateSubFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }

        System.IAsyncResult IContractService.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }

        void IContractService.EndCommitAdditionalFolderData(System.IAsyncResult result) {
            base.Channel.EndCommitAdditionalFolderData(result);
        }

        System.IAsyncResult IContractService.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndGetTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTaggedEntities(result);
        }

        System.IAsyncResult IContractService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IContractService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }

        System.IAsyncResult IContractService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        void IContractService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }

        System.IAsyncResult IContractService.BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, callback, asyncState);
        }

        void IContractService.EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        System.IAsyncResult IContractService.BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, callback, asyncState);
        }

        bool IContractService.EndEnsureFolderName(System.IAsyncResult result) {
            return base.Channel.EndEnsureFolderName(result);
        }

        System.IAsyncResult IContractService.BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveAsRootFolder(userContext, folderId, callback, asyncState);
        }

        void IContractService.EndMoveAsRootFolder(System.IAsyncResult result) {
            base.Channel.EndMoveAsRootFolder(result);
        }

        System.IAsyncResult IContractService.BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFolderState(userContext, folderId, state, callback, asyncState);
        }

        void IContractService.EndSetFolderState(System.IAsyncResult result) {
            base.Channel.EndSetFolderState(result);
        }

        System.IAsyncResult IContractService.BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderEntitySummaries(userContext, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] IContractService.EndGetFolderEntitySummaries(System.IAsyncResult result) {
            return base.Channel.EndGetFolderEntitySummaries(result);
        }

        System.IAsyncResult IContractService.BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolder(userContext, folderID, isEnabled, callback, asyncState);
        }

        void IContractService.EndAddRootNodeFolder(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolder(result);
        }

        System.IAsyncResult IContractService.BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, callback, asyncState);
        }

        void IContractService.EndAddRootNodeFolderObject(System.IAsyncResult result) {
            base.Channel.EndAddRootNodeFolderObject(result);
        }
    }
}
