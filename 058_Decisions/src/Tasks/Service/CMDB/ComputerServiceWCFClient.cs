namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class ComputerServiceWCFClient : System.ServiceModel.ClientBase<IComputerService>, IComputerService {
        
        private System.ServiceModel.ClientBase<IComputerService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IComputerService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IComputerService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IComputerService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public ComputerServiceWCFClient() {
        }

        public ComputerServiceWCFClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public ComputerServiceWCFClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public ComputerServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public ComputerServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCo" +
                            "ntainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        System.IAsyncResult IComputerService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.SessionUserContext IComputerService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }

        System.IAsyncResult IComputerService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IComputerService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        System.IAsyncResult IComputerService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.GuestUserContext IComputerService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }

        System.IAsyncResult IComputerService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }

        bool IComputerService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }

        System.IAsyncResult IComputerService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }

        System.IAsyncResult IComputerService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IComputerService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }

        System.IAsyncResult IComputerService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }

        System.IAsyncResult IComputerService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }

        void IComputerService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }

        System.IAsyncResult IComputerService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }

        void IComputerService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }

        System.IAsyncResult IComputerService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IComputerService.EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }

        System.IAsyncResult IComputerService.BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }

        void IComputerService.EndAddFolderToFavorites(System.IAsyncResult result) {
            base.Channel.EndAddFolderToFavorites(result);
        }

        System.IAsyncResult IComputerService.BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }

        void IComputerService.EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }

        System.IAsyncResult IComputerService.BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }

        bool IComputerService.EndFolderInFavorites(System.IAsyncResult result) {
            return base.Channel.EndFolderInFavorites(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetMyFavorites(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavorites(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IComputerService.EndGetMyFavoritesForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoriteEntities(userContext, types, filterNames, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.FavoriteReturn[] IComputerService.EndGetMyFavoriteEntities(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoriteEntities(result);
        }

        System.IAsyncResult IComputerService.BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }

        bool IComputerService.EndRecentIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndRecentIsEmpty(result);
        }

        System.IAsyncResult IComputerService.BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }

        bool IComputerService.EndFavoritesIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndFavoritesIsEmpty(result);
        }

        System.IAsyncResult IComputerService.BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }

        void IComputerService.EndMoveToFolder(System.IAsyncResult result) {
            base.Channel.EndMoveToFolder(result);
        }

        System.IAsyncResult IComputerService.BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void IComputerService.EndEnablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndEnablePermissionInheritance(result);
        }

        System.IAsyncResult IComputerService.BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void IComputerService.EndDisablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndDisablePermissionInheritance(result);
        }

        System.IAsyncResult IComputerService.BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IComputerService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IComputerService.EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }

        System.IAsyncResult IComputerService.BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string IComputerService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }

        string IComputerService.EndGetMyDefaultFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }

        System.IAsyncResult IComputerService.BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string IComputerService.EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }

        System.IAsyncResult IComputerService.BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }

        string IComputerService.EndGetMyHomeFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyHomeFolderID(result);
        }

        System.IAsyncResult IComputerService.BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void IComputerService.EndSetMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetMyDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }

        void IComputerService.EndSetAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetAccountDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }

        void IComputerService.EndSetGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetGroupDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void IComputerService.EndSetPortalDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetPortalDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }

        void IComputerService.EndClearMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearMyDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }

        void IComputerService.EndClearGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearGroupDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }

        void IComputerService.EndClearAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearAccountDefaultFolder(result);
        }

        System.IAsyncResult IComputerService.BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }

        void IComputerService.EndSetNameAndDescription(System.IAsyncResult result) {
            base.Channel.EndSetNameAndDescription(result);
        }

        System.IAsyncResult IComputerService.BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IComputerService.EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }

        System.IAsyncResult IComputerService.BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions IComputerService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }

        System.IAsyncResult IComputerService.BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }

        string IComputerService.EndGetFolderUrl(System.IAsyncResult result) {
            return base.Channel.EndGetFolderUrl(result);
        }

        System.IAsyncResult IComputerService.BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string IComputerService.EndGetHistoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryFolderId(result);
        }

        System.IAsyncResult IComputerService.BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        bool IComputerService.EndHasHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndHasHistoryFolder(result);
        }

        System.IAsyncResult IComputerService.BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string IComputerService.EndCreateHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolder(result);
        }

        System.IAsyncResult IComputerService.BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string IComputerService.EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }

        System.IAsyncResult IComputerService.BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string IComputerService.EndCreateHistoryFolderWithId(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }

        System.IAsyncResult IComputerService.BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IComputerService.EndGetFoldersByBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }

        System.IAsyncResult IComputerService.BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IComputerService.EndGetCreateRootFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }

        System.IAsyncResult IComputerService.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IComputerService.EndGetCreateSubFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }

        System.IAsyncResult IComputerService.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }

        void IComputerService.EndCommitAdditionalFolderData(System.IAsyncResult result) {
            base.Channel.EndCommitAdditionalFolderData(result);
        }

        System.IAsyncResult IComputerService.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndGetTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTaggedEntities(result);
        }

        System.IAsyncResult IComputerService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IComputerService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }

        System.IAsyncResult IComputerService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        void IComputerService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }
    }
}
