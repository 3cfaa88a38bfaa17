#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    
    
    /// <summary>
    ///Scanner class with all CRUD methods
    ///</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>, Decisions.Tasks.Service.CMDB.IScannerService {
        
        System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>.BeginOperationDelegate onBeginOpenDelegate;
        
        System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>.EndOperationDelegate onEndOpenDelegate;
        
        System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>.BeginOperationDelegate onBeginCloseDelegate;
        
        System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IScannerService>.EndOperationDelegate onEndCloseDelegate;
        
        System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        public ScannerServiceWCFClient() {
        }
        
        /// <remarks/>
        public ScannerServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ScannerServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ScannerServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ScannerServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        /// <summary>
        /// Exposed to get sessionId
        /// </summary>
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.SessionUserContext Decisions.Tasks.Service.CMDB.IScannerService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext Decisions.Tasks.Service.CMDB.IScannerService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        /// <remarks/>
        TorveNor.ServiceLayer.Utilities.GuestUserContext Decisions.Tasks.Service.CMDB.IScannerService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        /// <remarks/>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        /// <remarks/>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// gets all folders goes under a give parent folder
        /// </summary>
        /// <returns>List of the folders match the given id as parentfolerid</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// gets all folders goes under a give parent folder
        /// </summary>
        /// <returns>List of the folders match the given id as parentfolerid</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the Folder
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="id">The folder id.</param>
        /// <returns>The Folder object</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the Folder
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="id">The folder id.</param>
        /// <returns>The Folder object</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder Decisions.Tasks.Service.CMDB.IScannerService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets All the folders
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <returns>List of the Folder objects</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets All the folders
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <returns>List of the Folder objects</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Commits the creation or updating of a folder entity to the current repository.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entity">The Folder object to create or update.</param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Commits the creation or updating of a folder entity to the current repository.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entity">The Folder object to create or update.</param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        /// <remarks/>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        /// <remarks/>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches against the stuct repository for Folder objects that match the criteria.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="searchFor">The resource expression to match.</param>
        /// <param name="matchType">The type of matching.</param>
        /// <returns>The resulting list of Folder objects.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches against the stuct repository for Folder objects that match the criteria.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="searchFor">The resource expression to match.</param>
        /// <param name="matchType">The type of matching.</param>
        /// <returns>The resulting list of Folder objects.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Reruns an array of hierarchy folder paths that the user has recently created, edited or entered based on the parent behavior types.
        /// </summary>
        /// <param name="userContext">User context denoting the performer of the structure call.</param>
        /// <returns>Array of folders paths</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Reruns an array of hierarchy folder paths that the user has recently created, edited or entered based on the parent behavior types.
        /// </summary>
        /// <param name="userContext">User context denoting the performer of the structure call.</param>
        /// <returns>Array of folders paths</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Adds a folder to favorites for the given user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderId"></param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Adds a folder to favorites for the given user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderId"></param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndAddFolderToFavorites(System.IAsyncResult result) {
            base.Channel.EndAddFolderToFavorites(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Removes a folder from the users favorites.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderId"></param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Removes a folder from the users favorites.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderId"></param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Determines if a given folder is in the list of favorites for the current user.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <param name="folderId">Folder id to check against the users favorites</param>
        /// <returns>If folder is favorite</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Determines if a given folder is in the list of favorites for the current user.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <param name="folderId">Folder id to check against the users favorites</param>
        /// <returns>If folder is favorite</returns>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndFolderInFavorites(System.IAsyncResult result) {
            return base.Channel.EndFolderInFavorites(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets a list of all users favorite folders.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <returns>Array list of Folders</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets a list of all users favorite folders.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <returns>Array list of Folders</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyFavorites(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavorites(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the users favorite folders as FolderForTree objects.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <returns>Array of FolderForTree objects</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the users favorite folders as FolderForTree objects.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <returns>Array of FolderForTree objects</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyFavoritesForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets all types of entities that can be found in target folders contained in favorites.
        /// The search is performed recursively for all non-target folders.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <param name="types">The filter to apply for types of entities returned.</param> 
        /// <param name="filterNames">Include entity names with this list.</param> 
        /// <returns>A list of entity type descriptors based on the filters applied and the current user context.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoriteEntities(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets all types of entities that can be found in target folders contained in favorites.
        /// The search is performed recursively for all non-target folders.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <param name="types">The filter to apply for types of entities returned.</param> 
        /// <param name="filterNames">Include entity names with this list.</param> 
        /// <returns>A list of entity type descriptors based on the filters applied and the current user context.</returns>
        TorveNor.ServiceLayer.Services.FavoriteReturn[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyFavoriteEntities(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoriteEntities(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Returns if there are any recent folders for the given user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Returns if there are any recent folders for the given user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndRecentIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndRecentIsEmpty(result);
        }
        
        /// <remarks/>
        /// <summary>
        ///  Returns if there are any favorite folders for the given user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        ///  Returns if there are any favorite folders for the given user context.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndFavoritesIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndFavoritesIsEmpty(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Moves an entity (via id) to the specified target folder. 
        /// This method will work across all entities as the system 
        /// will determine the type of entity based on the entity type name.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityTypeName">The name of the entity type.</param>
        /// <param name="entityId">The id of the folderable entity to move.</param>
        /// <param name="folderId">The id of the folder to move the entity into.</param>
        /// <returns>None</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Moves an entity (via id) to the specified target folder. 
        /// This method will work across all entities as the system 
        /// will determine the type of entity based on the entity type name.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityTypeName">The name of the entity type.</param>
        /// <param name="entityId">The id of the folderable entity to move.</param>
        /// <param name="folderId">The id of the folder to move the entity into.</param>
        /// <returns>None</returns>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndMoveToFolder(System.IAsyncResult result) {
            base.Channel.EndMoveToFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Enables permission inheritance on the specified folder.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Enables permission inheritance on the specified folder.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndEnablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndEnablePermissionInheritance(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Disables permission inheritance on the specified folder.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Disables permission inheritance on the specified folder.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndDisablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndDisablePermissionInheritance(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the sessions account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        /// <param name="actionTypes"></param>
        /// <returns>The FolderViewData object.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the sessions account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        /// <param name="actionTypes"></param>
        /// <returns>The FolderViewData object.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.Tasks.Service.CMDB.IScannerService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the sessions account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes"></param>
        /// <returns>The FolderViewData object.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the sessions account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes"></param>
        /// <returns>The FolderViewData object.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        /// <returns>The id of the folder.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        /// <returns>The id of the folder.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <returns>The id of the folder.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <returns>The id of the folder.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyDefaultFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        /// <returns>The id of the folder.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        /// <returns>The id of the folder.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <returns>The id of the folder.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets the id of the account default folder. If a default folder does not exit the root folder will be created and set for the account.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <returns>The id of the folder.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyHomeFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyHomeFolderID(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user accounts default folder.
        /// </summary>  
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user accounts default folder.
        /// </summary>  
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetMyDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user accounts default folder.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <param name="accountId"></param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user accounts default folder.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param> 
        /// <param name="accountId"></param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetAccountDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user group default folder.
        /// </summary>  
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="groupId"></param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user group default folder.
        /// </summary>  
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="groupId"></param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetGroupDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user portal default folder.
        /// </summary> 
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the specified folder as the user portal default folder.
        /// </summary> 
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The id of the folder.</param>
        /// <returns>None</returns> 
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetPortalDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetPortalDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Clears the account default folder.
        /// </summary> 
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Clears the account default folder.
        /// </summary> 
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndClearMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearMyDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Clears the group default folder id.
        /// </summary>  
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="groupId"></param> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Clears the group default folder id.
        /// </summary>  
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="groupId"></param> 
        void Decisions.Tasks.Service.CMDB.IScannerService.EndClearGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearGroupDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Clears the account default folder.
        /// </summary> 
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Clears the account default folder.
        /// </summary> 
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="accountId"></param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndClearAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearAccountDefaultFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the folder name and description.
        /// </summary>     
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The folder id.</param>
        /// <param name="name">The name of the folder.</param>
        /// <param name="description">The description of the folder.</param>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Sets the folder name and description.
        /// </summary>     
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">The folder id.</param>
        /// <param name="name">The name of the folder.</param>
        /// <param name="description">The description of the folder.</param>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSetNameAndDescription(System.IAsyncResult result) {
            base.Channel.EndSetNameAndDescription(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches for entity actions that match a search text string.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes">Folder action types.</param>
        /// <param name="typeName"></param>
        /// <param name="entityID"></param>
        /// <param name="searchActionText">Text search within the definition name or caption is matched in list elements/param>
        /// <param name="searchType">Perform loose or strict search (i.e. like or equals)</param>
        /// <returns>List of empty entities containing a definition name and caption.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches for entity actions that match a search text string.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes">Folder action types.</param>
        /// <param name="typeName"></param>
        /// <param name="entityID"></param>
        /// <param name="searchActionText">Text search within the definition name or caption is matched in list elements/param>
        /// <param name="searchType">Perform loose or strict search (i.e. like or equals)</param>
        /// <returns>List of empty entities containing a definition name and caption.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets a description of the entity and a list of associated actions the user can perform on the entity.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="actionTypes"></param>
        /// <param name="typeName"></param>
        /// <param name="entityID"></param>
        /// <returns>List of actions associated with the entity.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets a description of the entity and a list of associated actions the user can perform on the entity.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="actionTypes"></param>
        /// <param name="typeName"></param>
        /// <param name="entityID"></param>
        /// <returns>List of actions associated with the entity.</returns>
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions Decisions.Tasks.Service.CMDB.IScannerService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets a string containing the clickable url for the reloc url.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">Id of the folder for which to retrieve the url</param>
        /// <returns>a string representing a usable relative url to the folder in the system</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Gets a string containing the clickable url for the reloc url.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId">Id of the folder for which to retrieve the url</param>
        /// <returns>a string representing a usable relative url to the folder in the system</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderUrl(System.IAsyncResult result) {
            return base.Channel.EndGetFolderUrl(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Retrieve the id of the history folder for the given entity.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="entityId"></param>
        /// <param name="entityTypeName"></param>
        /// <returns></returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Retrieve the id of the history folder for the given entity.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="entityId"></param>
        /// <param name="entityTypeName"></param>
        /// <returns></returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetHistoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryFolderId(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Determines if the current entity has a history folder.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="entityId"></param>
        /// <param name="entityTypeName"></param>
        /// <returns></returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Determines if the current entity has a history folder.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="entityId"></param>
        /// <param name="entityTypeName"></param>
        /// <returns></returns>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndHasHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndHasHistoryFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Create a history folder for a entity.  
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityId">The id of the associated entity.</param>
        /// <param name="entityTypeName">The type name of the associated entity.</param>
        /// <param name="folderBehaviorType"></param>
        /// <returns>The history folder created for this entity.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Create a history folder for a entity.  
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityId">The id of the associated entity.</param>
        /// <param name="entityTypeName">The type name of the associated entity.</param>
        /// <param name="folderBehaviorType"></param>
        /// <returns>The history folder created for this entity.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndCreateHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Create a history folder for a entity with the default type Name History.  
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityId">The id of the associated entity.</param>
        /// <param name="entityTypeName">The type name of the associated entity.</param>
        /// <returns>The history folder created for this entity.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Create a history folder for a entity with the default type Name History.  
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityId">The id of the associated entity.</param>
        /// <param name="entityTypeName">The type name of the associated entity.</param>
        /// <returns>The history folder created for this entity.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Create a history folder for a entity.  
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityId">The id of the associated entity.</param>
        /// <param name="entityTypeName">The type name of the associated entity.</param>
        /// <param name="historyFolderId"></param>
        /// <param name="folderBehaviorType"></param>
        /// <returns>The history folder created for this entity.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Create a history folder for a entity.  
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="entityId">The id of the associated entity.</param>
        /// <param name="entityTypeName">The type name of the associated entity.</param>
        /// <param name="historyFolderId"></param>
        /// <param name="folderBehaviorType"></param>
        /// <returns>The history folder created for this entity.</returns>
        string Decisions.Tasks.Service.CMDB.IScannerService.EndCreateHistoryFolderWithId(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Creates a list of folders that are the subfolders of the given folder id  and are from the given type name.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="parentFolderId">the folder whose subfolders we are looking for</param>
        /// <param name="folderBehaviorTypeName">the type of the folder</param>
        /// <returns></returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Creates a list of folders that are the subfolders of the given folder id  and are from the given type name.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="parentFolderId">the folder whose subfolders we are looking for</param>
        /// <param name="folderBehaviorTypeName">the type of the folder</param>
        /// <returns></returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetFoldersByBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches for entity actions that match a search text string for a specific entity type.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes">Folder action types.</param>
        /// <returns>List of empty entities containing a definition name and caption.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches for entity actions that match a search text string for a specific entity type.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes">Folder action types.</param>
        /// <returns>List of empty entities containing a definition name and caption.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetCreateRootFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches for entity actions that match a search text string for a specific entity type.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes">Folder action types.</param>
        /// <returns>List of empty entities containing a definition name and caption.</returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Searches for entity actions that match a search text string for a specific entity type.
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="actionTypes">Folder action types.</param>
        /// <returns>List of empty entities containing a definition name and caption.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetCreateSubFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Saves a set of arbitrary data with a folder. 
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Saves a set of arbitrary data with a folder. 
        /// </summary>
        /// <param name="userContext">User context under which the system performs the structure call.</param>
        /// <param name="folderId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndCommitAdditionalFolderData(System.IAsyncResult result) {
            base.Channel.EndCommitAdditionalFolderData(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// gets name of all folderables linked to the given tag's name
        /// </summary>   
        /// <param name="userContext">User context under which the system performs the structure call.</param>    
        /// <param name="tagName">name of the tag to search for</param>   
        /// <returns>Folder.IFolderAble[]</returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// gets name of all folderables linked to the given tag's name
        /// </summary>   
        /// <param name="userContext">User context under which the system performs the structure call.</param>    
        /// <param name="tagName">name of the tag to search for</param>   
        /// <returns>Folder.IFolderAble[]</returns> 
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTaggedEntities(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// gets name of all folderables linked to the given tag's name
        /// </summary>   
        /// <param name="userContext">User context under which the system performs the structure call.</param>    
        /// <param name="tagToSearch">name of the tag to search for</param>   
        /// <returns>Folder.IFolderAble[]</returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// gets name of all folderables linked to the given tag's name
        /// </summary>   
        /// <param name="userContext">User context under which the system performs the structure call.</param>    
        /// <param name="tagToSearch">name of the tag to search for</param>   
        /// <returns>Folder.IFolderAble[]</returns> 
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchTaggedEntities(result);
        }
        
        /// <remarks/>
        /// <summary>
        /// Delete a folder with preserverSubfolders flag to keep/transfer/delete subfolders
        /// </summary>   
        /// <param name="userContext">User context under which the system performs the structure call.</param>    
        /// <param name="folderID">The ID of a folder that is to be deleted</param>   
        /// <param name="preserveSubFolders">Determines if subfolders are to be preserved</param>   
        /// <returns></returns> 
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolder(userContext, folderID, preserveSubFolders, callback, asyncState);
        }
        
        /// <remarks/>
        /// <summary>
        /// Delete a folder with preserverSubfolders flag to keep/transfer/delete subfolders
        /// </summary>   
        /// <param name="userContext">User context under which the system performs the structure call.</param>    
        /// <param name="folderID">The ID of a folder that is to be deleted</param>   
        /// <param name="preserveSubFolders">Determines if subfolders are to be preserved</param>   
        /// <returns></returns> 
        void Decisions.Tasks.Service.CMDB.IScannerService.EndDeleteFolder(System.IAsyncResult result) {
            base.Channel.EndDeleteFolder(result);
        }
    }
}

#pragma warning restore 1591
