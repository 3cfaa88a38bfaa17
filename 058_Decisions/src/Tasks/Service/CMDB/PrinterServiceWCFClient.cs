namespace Decisions.Tasks.Service.CMDB
{
    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<IPrinterService>, IPrinterService
    {

        private System.ServiceModel.ClientBase<IPrinterService>.BeginOperationDelegate onBeginOpenDelegate;

        private System.ServiceModel.ClientBase<IPrinterService>.EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IPrinterService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<IPrinterService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public PrinterServiceWCFClient()
        {
        }

        public PrinterServiceWCFClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public PrinterServiceWCFClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public PrinterServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public PrinterServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Net.CookieContainer CookieContainer
        {
            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCon" +
                            "tainerBindingElement.");
                }
            }
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        System.IAsyncResult IPrinterService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.SessionUserContext IPrinterService.EndGetSessionUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetSessionUserContext(result);
        }

        System.IAsyncResult IPrinterService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext IPrinterService.EndGetPasswordUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        System.IAsyncResult IPrinterService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        TorveNor.ServiceLayer.Utilities.GuestUserContext IPrinterService.EndGetGuestUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetGuestUserContext(result);
        }

        System.IAsyncResult IPrinterService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }

        bool IPrinterService.EndExists(System.IAsyncResult result)
        {
            return base.Channel.EndExists(result);
        }

        System.IAsyncResult IPrinterService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IPrinterService.EndGetByFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetByFolderID(result);
        }

        System.IAsyncResult IPrinterService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder IPrinterService.EndGetByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetByID(result);
        }

        System.IAsyncResult IPrinterService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IPrinterService.EndGetAll(System.IAsyncResult result)
        {
            return base.Channel.EndGetAll(result);
        }

        System.IAsyncResult IPrinterService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }

        void IPrinterService.EndSave(System.IAsyncResult result)
        {
            base.Channel.EndSave(result);
        }

        System.IAsyncResult IPrinterService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }

        void IPrinterService.EndDelete(System.IAsyncResult result)
        {
            base.Channel.EndDelete(result);
        }

        System.IAsyncResult IPrinterService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IPrinterService.EndSearch(System.IAsyncResult result)
        {
            return base.Channel.EndSearch(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IPrinterService.EndGetMyRecentFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }

        System.IAsyncResult IPrinterService.BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }

        void IPrinterService.EndAddFolderToFavorites(System.IAsyncResult result)
        {
            base.Channel.EndAddFolderToFavorites(result);
        }

        System.IAsyncResult IPrinterService.BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }

        void IPrinterService.EndRemoveFolderFromFavorites(System.IAsyncResult result)
        {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }

        System.IAsyncResult IPrinterService.BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }

        bool IPrinterService.EndFolderInFavorites(System.IAsyncResult result)
        {
            return base.Channel.EndFolderInFavorites(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IPrinterService.EndGetMyFavorites(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyFavorites(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] IPrinterService.EndGetMyFavoritesForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyFavoriteEntities(userContext, types, filterNames, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.FavoriteReturn[] IPrinterService.EndGetMyFavoriteEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyFavoriteEntities(result);
        }

        System.IAsyncResult IPrinterService.BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }

        bool IPrinterService.EndRecentIsEmpty(System.IAsyncResult result)
        {
            return base.Channel.EndRecentIsEmpty(result);
        }

        System.IAsyncResult IPrinterService.BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }

        bool IPrinterService.EndFavoritesIsEmpty(System.IAsyncResult result)
        {
            return base.Channel.EndFavoritesIsEmpty(result);
        }

        System.IAsyncResult IPrinterService.BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }

        void IPrinterService.EndMoveToFolder(System.IAsyncResult result)
        {
            base.Channel.EndMoveToFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void IPrinterService.EndEnablePermissionInheritance(System.IAsyncResult result)
        {
            base.Channel.EndEnablePermissionInheritance(result);
        }

        System.IAsyncResult IPrinterService.BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void IPrinterService.EndDisablePermissionInheritance(System.IAsyncResult result)
        {
            base.Channel.EndDisablePermissionInheritance(result);
        }

        System.IAsyncResult IPrinterService.BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IPrinterService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result)
        {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.FolderViewData IPrinterService.EndGetMyDefaultFolderViewData(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }

        System.IAsyncResult IPrinterService.BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string IPrinterService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result)
        {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }

        string IPrinterService.EndGetMyDefaultFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }

        System.IAsyncResult IPrinterService.BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string IPrinterService.EndGetHomeFolderIDForAccount(System.IAsyncResult result)
        {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }

        System.IAsyncResult IPrinterService.BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }

        string IPrinterService.EndGetMyHomeFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyHomeFolderID(result);
        }

        System.IAsyncResult IPrinterService.BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void IPrinterService.EndSetMyDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetMyDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }

        void IPrinterService.EndSetAccountDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetAccountDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }

        void IPrinterService.EndSetGroupDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetGroupDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void IPrinterService.EndSetPortalDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetPortalDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }

        void IPrinterService.EndClearMyDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndClearMyDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }

        void IPrinterService.EndClearGroupDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndClearGroupDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }

        void IPrinterService.EndClearAccountDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndClearAccountDefaultFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }

        void IPrinterService.EndSetNameAndDescription(System.IAsyncResult result)
        {
            base.Channel.EndSetNameAndDescription(result);
        }

        System.IAsyncResult IPrinterService.BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IPrinterService.EndSearchForActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }

        System.IAsyncResult IPrinterService.BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions IPrinterService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }

        System.IAsyncResult IPrinterService.BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }

        string IPrinterService.EndGetFolderUrl(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderUrl(result);
        }

        System.IAsyncResult IPrinterService.BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string IPrinterService.EndGetHistoryFolderId(System.IAsyncResult result)
        {
            return base.Channel.EndGetHistoryFolderId(result);
        }

        System.IAsyncResult IPrinterService.BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        bool IPrinterService.EndHasHistoryFolder(System.IAsyncResult result)
        {
            return base.Channel.EndHasHistoryFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string IPrinterService.EndCreateHistoryFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateHistoryFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string IPrinterService.EndCreateDefaultHistoryFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }

        System.IAsyncResult IPrinterService.BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string IPrinterService.EndCreateHistoryFolderWithId(System.IAsyncResult result)
        {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }

        System.IAsyncResult IPrinterService.BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }

        TorveNor.ServiceLayer.Services.Folder.Folder[] IPrinterService.EndGetFoldersByBehaviorType(System.IAsyncResult result)
        {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }

        System.IAsyncResult IPrinterService.BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IPrinterService.EndGetCreateRootFolderActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }

        System.IAsyncResult IPrinterService.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }

        TorveNor.ServiceLayer.Actions.BaseActionType[] IPrinterService.EndGetCreateSubFolderActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }

        System.IAsyncResult IPrinterService.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }

        void IPrinterService.EndCommitAdditionalFolderData(System.IAsyncResult result)
        {
            base.Channel.EndCommitAdditionalFolderData(result);
        }

        System.IAsyncResult IPrinterService.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IPrinterService.EndGetTaggedEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetTaggedEntities(result);
        }

        System.IAsyncResult IPrinterService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }

        TorveNor.Data.ORMapper.EntityHeaderData[] IPrinterService.EndSearchTaggedEntities(System.IAsyncResult result)
        {
            return base.Channel.EndSearchTaggedEntities(result);
        }

        System.IAsyncResult IPrinterService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }

        void IPrinterService.EndDeleteFolder(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolder(result);
        }
    }
}
