namespace WelriFen {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<IHL7InterfaceService>, IHL7InterfaceService {
        
        private System.ServiceModel.ClientBase<IHL7InterfaceService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IHL7InterfaceService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IHL7InterfaceService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IHL7InterfaceService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public HL7InterfaceServiceWCFClient() {
        }
        
        public HL7InterfaceServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HL7InterfaceServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HL7InterfaceServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HL7InterfaceServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        System.IAsyncResult IHL7InterfaceService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext IHL7InterfaceService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IHL7InterfaceService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext IHL7InterfaceService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder IHL7InterfaceService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IHL7InterfaceService.EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndAddFolderToFavorites(System.IAsyncResult result) {
            base.Channel.EndAddFolderToFavorites(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndFolderInFavorites(System.IAsyncResult result) {
            return base.Channel.EndFolderInFavorites(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetMyFavorites(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavorites(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IHL7InterfaceService.EndGetMyFavoritesForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoriteEntities(userContext, types, filterNames, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.FavoriteReturn[] IHL7InterfaceService.EndGetMyFavoriteEntities(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoriteEntities(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndRecentIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndRecentIsEmpty(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndFavoritesIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndFavoritesIsEmpty(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndMoveToFolder(System.IAsyncResult result) {
            base.Channel.EndMoveToFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndEnablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndEnablePermissionInheritance(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndDisablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndDisablePermissionInheritance(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IHL7InterfaceService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IHL7InterfaceService.EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetMyDefaultFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetMyHomeFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyHomeFolderID(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndSetMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetMyDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndSetAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetAccountDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndSetGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetGroupDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndSetPortalDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetPortalDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndClearMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearMyDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndClearGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearGroupDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndClearAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearAccountDefaultFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndSetNameAndDescription(System.IAsyncResult result) {
            base.Channel.EndSetNameAndDescription(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IHL7InterfaceService.EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions IHL7InterfaceService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetFolderUrl(System.IAsyncResult result) {
            return base.Channel.EndGetFolderUrl(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndGetHistoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryFolderId(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        bool IHL7InterfaceService.EndHasHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndHasHistoryFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndCreateHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }
        
        string IHL7InterfaceService.EndCreateHistoryFolderWithId(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] IHL7InterfaceService.EndGetFoldersByBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IHL7InterfaceService.EndGetCreateRootFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType[] IHL7InterfaceService.EndGetCreateSubFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }
        
        void IHL7InterfaceService.EndCommitAdditionalFolderData(System.IAsyncResult result) {
            base.Channel.EndCommitAdditionalFolderData(result);
        }
        
        System.IAsyncResult IHL7InterfaceService.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] IHL7InterfaceService.EndGetTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTaggedEntities(result);
        }
    }
}
