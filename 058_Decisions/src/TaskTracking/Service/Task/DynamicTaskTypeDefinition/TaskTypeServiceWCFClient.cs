namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.Portal;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Actions;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TaskTypeServiceWCFClient : System.ServiceModel.ClientBase<ITaskTypeService>, ITaskTypeService {
        
        private System.ServiceModel.ClientBase<ITaskTypeService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ITaskTypeService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<ITaskTypeService>.BeginOperationDelegate onBeginCloseDelegate;

        private System.ServiceModel.ClientBase<ITaskTypeService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompletedHandler;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompletedHandler;
        
        public TaskTypeServiceWCFClient() {
        }
        
        public TaskTypeServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TaskTypeServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskTypeServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TaskTypeServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Gets or sets the cookie container.
        /// </summary>
        /// <value>The cookie container.</value>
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler;
                do {
                    oldHandler = this.openCompletedHandler;
                    newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(oldHandler, value)));
                } while ((oldHandler != System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, newHandler, oldHandler)));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler;
                do {
                    oldHandler = this.openCompletedHandler;
                    newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(oldHandler, value)));
                } while ((oldHandler != System.Threading.Interlocked.CompareExchange(ref this.openCompletedHandler, newHandler, oldHandler)));
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler;
                do {
                    oldHandler = this.closeCompletedHandler;
                    newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Combine(oldHandler, value)));
                } while ((oldHandler != System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, newHandler, oldHandler)));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> oldHandler;
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> newHandler;
                do {
                    oldHandler = this.closeCompletedHandler;
                    newHandler = ((System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)(System.Delegate.Remove(oldHandler, value)));
                } while ((oldHandler != System.Threading.Interlocked.CompareExchange(ref this.closeCompletedHandler, newHandler, oldHandler)));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous GetSessionUserContext operation.
        /// </summary>
        /// <param name="userId">The userId parameter of the operation.</param>
        /// <param name="password">The password parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetSessionUserContext operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetSessionUserContext.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetSessionUserContext operation returned by calling the TaskTypeServiceWCFClient.BeginGetSessionUserContext
        /// method.</param>
        /// <returns>The result of the GetSessionUserContext operation.</returns>
        TorveNor.ServiceLayer.Utilities.SessionUserContext ITaskTypeService.EndGetSessionUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetSessionUserContext(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetPasswordUserContext operation.
        /// </summary>
        /// <param name="userId">The userId parameter of the operation.</param>
        /// <param name="password">The password parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetPasswordUserContext operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetPasswordUserContext.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetPasswordUserContext operation returned by calling the TaskTypeServiceWCFClient.BeginGetPasswordUserContext
        /// method.</param>
        /// <returns>The result of the GetPasswordUserContext operation.</returns>
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext ITaskTypeService.EndGetPasswordUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetPasswordUserContext(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetGuestUserContext operation.
        /// </summary>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetGuestUserContext operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetGuestUserContext.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetGuestUserContext operation returned by calling the TaskTypeServiceWCFClient.BeginGetGuestUserContext
        /// method.</param>
        /// <returns>The result of the GetGuestUserContext operation.</returns>
        TorveNor.ServiceLayer.Utilities.GuestUserContext ITaskTypeService.EndGetGuestUserContext(System.IAsyncResult result) {
            return base.Channel.EndGetGuestUserContext(result);
        }
        
        /// <summary>
        /// Begins an asynchronous Exists operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="id">The id parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous Exists operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to Exists.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous Exists operation returned by calling the TaskTypeServiceWCFClient.BeginExists
        /// method.</param>
        /// <returns>The result of the Exists operation.</returns>
        bool ITaskTypeService.EndExists(System.IAsyncResult result) {
            return base.Channel.EndExists(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetByFolderID operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderID">The folderID parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetByFolderID operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetByFolderID.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetByFolderID operation returned by calling the TaskTypeServiceWCFClient.BeginGetByFolderID
        /// method.</param>
        /// <returns>The result of the GetByFolderID operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetByFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetByFolderID(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetByID operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="id">The id parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetByID operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetByID.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetByID operation returned by calling the TaskTypeServiceWCFClient.BeginGetByID
        /// method.</param>
        /// <returns>The result of the GetByID operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder ITaskTypeService.EndGetByID(System.IAsyncResult result) {
            return base.Channel.EndGetByID(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetAll operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetAll operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetAll.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetAll operation returned by calling the TaskTypeServiceWCFClient.BeginGetAll
        /// method.</param>
        /// <returns>The result of the GetAll operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetAll(System.IAsyncResult result) {
            return base.Channel.EndGetAll(result);
        }
        
        /// <summary>
        /// Begins an asynchronous Save operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entity">The entity parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous Save operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to Save.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous Save operation returned by calling the TaskTypeServiceWCFClient.BeginSave
        /// method.</param>
        void ITaskTypeService.EndSave(System.IAsyncResult result) {
            base.Channel.EndSave(result);
        }
        
        /// <summary>
        /// Begins an asynchronous Delete operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="id">The id parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous Delete operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to Delete.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous Delete operation returned by calling the TaskTypeServiceWCFClient.BeginDelete
        /// method.</param>
        void ITaskTypeService.EndDelete(System.IAsyncResult result) {
            base.Channel.EndDelete(result);
        }
        
        /// <summary>
        /// Begins an asynchronous Search operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="searchFor">The searchFor parameter of the operation.</param>
        /// <param name="matchType">The matchType parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous Search operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to Search.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous Search operation returned by calling the TaskTypeServiceWCFClient.BeginSearch
        /// method.</param>
        /// <returns>The result of the Search operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndSearch(System.IAsyncResult result) {
            return base.Channel.EndSearch(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyRecentFoldersForTree operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyRecentFoldersForTree operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyRecentFoldersForTree.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyRecentFoldersForTree operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetMyRecentFoldersForTree method.</param>
        /// <returns>The result of the GetMyRecentFoldersForTree operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ITaskTypeService.EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }
        
        /// <summary>
        /// Begins an asynchronous AddFolderToFavorites operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous AddFolderToFavorites operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to AddFolderToFavorites.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous AddFolderToFavorites operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginAddFolderToFavorites method.</param>
        void ITaskTypeService.EndAddFolderToFavorites(System.IAsyncResult result) {
            base.Channel.EndAddFolderToFavorites(result);
        }
        
        /// <summary>
        /// Begins an asynchronous RemoveFolderFromFavorites operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous RemoveFolderFromFavorites operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to RemoveFolderFromFavorites.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous RemoveFolderFromFavorites operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginRemoveFolderFromFavorites method.</param>
        void ITaskTypeService.EndRemoveFolderFromFavorites(System.IAsyncResult result) {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }
        
        /// <summary>
        /// Begins an asynchronous FolderInFavorites operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous FolderInFavorites operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to FolderInFavorites.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous FolderInFavorites operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginFolderInFavorites method.</param>
        /// <returns>The result of the FolderInFavorites operation.</returns>
        bool ITaskTypeService.EndFolderInFavorites(System.IAsyncResult result) {
            return base.Channel.EndFolderInFavorites(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyFavorites operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyFavorites operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyFavorites.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyFavorites operation returned by calling the TaskTypeServiceWCFClient.BeginGetMyFavorites
        /// method.</param>
        /// <returns>The result of the GetMyFavorites operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetMyFavorites(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavorites(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyFavoritesForTree operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyFavoritesForTree operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyFavoritesForTree.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyFavoritesForTree operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetMyFavoritesForTree method.</param>
        /// <returns>The result of the GetMyFavoritesForTree operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderForTree[] ITaskTypeService.EndGetMyFavoritesForTree(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyFavoriteEntities operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="types">The types parameter of the operation.</param>
        /// <param name="filterNames">The filterNames parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyFavoriteEntities operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyFavoriteEntities(userContext, types, filterNames, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyFavoriteEntities.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyFavoriteEntities operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetMyFavoriteEntities method.</param>
        /// <returns>The result of the GetMyFavoriteEntities operation.</returns>
        TorveNor.ServiceLayer.Services.FavoriteReturn[] ITaskTypeService.EndGetMyFavoriteEntities(System.IAsyncResult result) {
            return base.Channel.EndGetMyFavoriteEntities(result);
        }
        
        /// <summary>
        /// Begins an asynchronous RecentIsEmpty operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous RecentIsEmpty operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to RecentIsEmpty.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous RecentIsEmpty operation returned by calling the TaskTypeServiceWCFClient.BeginRecentIsEmpty
        /// method.</param>
        /// <returns>The result of the RecentIsEmpty operation.</returns>
        bool ITaskTypeService.EndRecentIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndRecentIsEmpty(result);
        }
        
        /// <summary>
        /// Begins an asynchronous FavoritesIsEmpty operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous FavoritesIsEmpty operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to FavoritesIsEmpty.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous FavoritesIsEmpty operation returned by calling the TaskTypeServiceWCFClient.BeginFavoritesIsEmpty
        /// method.</param>
        /// <returns>The result of the FavoritesIsEmpty operation.</returns>
        bool ITaskTypeService.EndFavoritesIsEmpty(System.IAsyncResult result) {
            return base.Channel.EndFavoritesIsEmpty(result);
        }
        
        /// <summary>
        /// Begins an asynchronous MoveToFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entityTypeName">The entityTypeName parameter of the operation.</param>
        /// <param name="entityId">The entityId parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous MoveToFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginMoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to MoveToFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous MoveToFolder operation returned by calling the TaskTypeServiceWCFClient.BeginMoveToFolder
        /// method.</param>
        void ITaskTypeService.EndMoveToFolder(System.IAsyncResult result) {
            base.Channel.EndMoveToFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous EnablePermissionInheritance operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous EnablePermissionInheritance operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginEnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to EnablePermissionInheritance.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous EnablePermissionInheritance operation returned
        /// by calling the TaskTypeServiceWCFClient.BeginEnablePermissionInheritance
        /// method.</param>
        void ITaskTypeService.EndEnablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndEnablePermissionInheritance(result);
        }
        
        /// <summary>
        /// Begins an asynchronous DisablePermissionInheritance operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous DisablePermissionInheritance operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginDisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to DisablePermissionInheritance.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous DisablePermissionInheritance operation returned
        /// by calling the TaskTypeServiceWCFClient.BeginDisablePermissionInheritance
        /// method.</param>
        void ITaskTypeService.EndDisablePermissionInheritance(System.IAsyncResult result) {
            base.Channel.EndDisablePermissionInheritance(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetDefaultFolderViewDataForAccount operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="accountId">The accountId parameter of the operation.</param>
        /// <param name="actionTypes">The actionTypes parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetDefaultFolderViewDataForAccount operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetDefaultFolderViewDataForAccount.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetDefaultFolderViewDataForAccount operation returned
        /// by calling the TaskTypeServiceWCFClient.BeginGetDefaultFolderViewDataForAccount
        /// method.</param>
        /// <returns>The result of the GetDefaultFolderViewDataForAccount operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData ITaskTypeService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyDefaultFolderViewData operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="actionTypes">The actionTypes parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyDefaultFolderViewData operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyDefaultFolderViewData.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyDefaultFolderViewData operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginGetMyDefaultFolderViewData
        /// method.</param>
        /// <returns>The result of the GetMyDefaultFolderViewData operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData ITaskTypeService.EndGetMyDefaultFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetDefaultFolderIDForAccount operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="accountId">The accountId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetDefaultFolderIDForAccount operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetDefaultFolderIDForAccount.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetDefaultFolderIDForAccount operation returned
        /// by calling the TaskTypeServiceWCFClient.BeginGetDefaultFolderIDForAccount
        /// method.</param>
        /// <returns>The result of the GetDefaultFolderIDForAccount operation.</returns>
        string ITaskTypeService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyDefaultFolderID operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyDefaultFolderID operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyDefaultFolderID.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyDefaultFolderID operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetMyDefaultFolderID method.</param>
        /// <returns>The result of the GetMyDefaultFolderID operation.</returns>
        string ITaskTypeService.EndGetMyDefaultFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetHomeFolderIDForAccount operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="accountId">The accountId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetHomeFolderIDForAccount operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetHomeFolderIDForAccount.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetHomeFolderIDForAccount operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginGetHomeFolderIDForAccount
        /// method.</param>
        /// <returns>The result of the GetHomeFolderIDForAccount operation.</returns>
        string ITaskTypeService.EndGetHomeFolderIDForAccount(System.IAsyncResult result) {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetMyHomeFolderID operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetMyHomeFolderID operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetMyHomeFolderID.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetMyHomeFolderID operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetMyHomeFolderID method.</param>
        /// <returns>The result of the GetMyHomeFolderID operation.</returns>
        string ITaskTypeService.EndGetMyHomeFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetMyHomeFolderID(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SetMyDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SetMyDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to SetMyDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous SetMyDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginSetMyDefaultFolder method.</param>
        void ITaskTypeService.EndSetMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetMyDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SetAccountDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="accountId">The accountId parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SetAccountDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to SetAccountDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous SetAccountDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginSetAccountDefaultFolder method.</param>
        void ITaskTypeService.EndSetAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetAccountDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SetGroupDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="groupId">The groupId parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SetGroupDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to SetGroupDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous SetGroupDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginSetGroupDefaultFolder method.</param>
        void ITaskTypeService.EndSetGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetGroupDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SetPortalDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SetPortalDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to SetPortalDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous SetPortalDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginSetPortalDefaultFolder method.</param>
        void ITaskTypeService.EndSetPortalDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndSetPortalDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous ClearMyDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous ClearMyDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to ClearMyDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous ClearMyDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginClearMyDefaultFolder method.</param>
        void ITaskTypeService.EndClearMyDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearMyDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous ClearGroupDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="groupId">The groupId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous ClearGroupDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to ClearGroupDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous ClearGroupDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginClearGroupDefaultFolder method.</param>
        void ITaskTypeService.EndClearGroupDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearGroupDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous ClearAccountDefaultFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="accountId">The accountId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous ClearAccountDefaultFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to ClearAccountDefaultFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous ClearAccountDefaultFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginClearAccountDefaultFolder method.</param>
        void ITaskTypeService.EndClearAccountDefaultFolder(System.IAsyncResult result) {
            base.Channel.EndClearAccountDefaultFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SetNameAndDescription operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="name">The name parameter of the operation.</param>
        /// <param name="description">The description parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SetNameAndDescription operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to SetNameAndDescription.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous SetNameAndDescription operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginSetNameAndDescription method.</param>
        void ITaskTypeService.EndSetNameAndDescription(System.IAsyncResult result) {
            base.Channel.EndSetNameAndDescription(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SearchForActionsForAnyEntity operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="actionTypes">The actionTypes parameter of the operation.</param>
        /// <param name="typeName">The typeName parameter of the operation.</param>
        /// <param name="entityID">The entityID parameter of the operation.</param>
        /// <param name="searchActionText">The searchActionText parameter of the operation.</param>
        /// <param name="searchType">The searchType parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SearchForActionsForAnyEntity operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to SearchForActionsForAnyEntity.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous SearchForActionsForAnyEntity operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginSearchForActionsForAnyEntity
        /// method.</param>
        /// <returns>The result of the SearchForActionsForAnyEntity operation.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType[] ITaskTypeService.EndSearchForActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetDescriptionAndActionsForAnyEntity operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="actionTypes">The actionTypes parameter of the operation.</param>
        /// <param name="typeName">The typeName parameter of the operation.</param>
        /// <param name="entityID">The entityID parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetDescriptionAndActionsForAnyEntity operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetDescriptionAndActionsForAnyEntity.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetDescriptionAndActionsForAnyEntity operation
        /// returned by calling the TaskTypeServiceWCFClient.BeginGetDescriptionAndActionsForAnyEntity
        /// method.</param>
        /// <returns>The result of the GetDescriptionAndActionsForAnyEntity operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions ITaskTypeService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result) {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetFolderUrl operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetFolderUrl operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetFolderUrl.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetFolderUrl operation returned by calling the
        /// TaskTypeServiceWCFClient.BeginGetFolderUrl method.</param>
        /// <returns>The result of the GetFolderUrl operation.</returns>
        string ITaskTypeService.EndGetFolderUrl(System.IAsyncResult result) {
            return base.Channel.EndGetFolderUrl(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetHistoryFolderId operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entityId">The entityId parameter of the operation.</param>
        /// <param name="entityTypeName">The entityTypeName parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetHistoryFolderId operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetHistoryFolderId.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetHistoryFolderId operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetHistoryFolderId method.</param>
        /// <returns>The result of the GetHistoryFolderId operation.</returns>
        string ITaskTypeService.EndGetHistoryFolderId(System.IAsyncResult result) {
            return base.Channel.EndGetHistoryFolderId(result);
        }
        
        /// <summary>
        /// Begins an asynchronous HasHistoryFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entityId">The entityId parameter of the operation.</param>
        /// <param name="entityTypeName">The entityTypeName parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous HasHistoryFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to HasHistoryFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous HasHistoryFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginHasHistoryFolder method.</param>
        /// <returns>The result of the HasHistoryFolder operation.</returns>
        bool ITaskTypeService.EndHasHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndHasHistoryFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous CreateHistoryFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entityId">The entityId parameter of the operation.</param>
        /// <param name="entityTypeName">The entityTypeName parameter of the operation.</param>
        /// <param name="folderBehaviorType">The folderBehaviorType parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous CreateHistoryFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to CreateHistoryFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous CreateHistoryFolder operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginCreateHistoryFolder method.</param>
        /// <returns>The result of the CreateHistoryFolder operation.</returns>
        string ITaskTypeService.EndCreateHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous CreateDefaultHistoryFolder operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entityId">The entityId parameter of the operation.</param>
        /// <param name="entityTypeName">The entityTypeName parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous CreateDefaultHistoryFolder operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to CreateDefaultHistoryFolder.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous CreateDefaultHistoryFolder operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginCreateDefaultHistoryFolder
        /// method.</param>
        /// <returns>The result of the CreateDefaultHistoryFolder operation.</returns>
        string ITaskTypeService.EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }
        
        /// <summary>
        /// Begins an asynchronous CreateHistoryFolderWithId operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="entityId">The entityId parameter of the operation.</param>
        /// <param name="historyFolderId">The historyFolderId parameter of the operation.</param>
        /// <param name="entityTypeName">The entityTypeName parameter of the operation.</param>
        /// <param name="folderBehaviorType">The folderBehaviorType parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous CreateHistoryFolderWithId operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to CreateHistoryFolderWithId.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous CreateHistoryFolderWithId operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginCreateHistoryFolderWithId method.</param>
        /// <returns>The result of the CreateHistoryFolderWithId operation.</returns>
        string ITaskTypeService.EndCreateHistoryFolderWithId(System.IAsyncResult result) {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetFoldersByBehaviorType operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="parentFolderId">The parentFolderId parameter of the operation.</param>
        /// <param name="folderBehaviorTypeName">The folderBehaviorTypeName parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetFoldersByBehaviorType operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetFoldersByBehaviorType.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetFoldersByBehaviorType operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginGetFoldersByBehaviorType
        /// method.</param>
        /// <returns>The result of the GetFoldersByBehaviorType operation.</returns>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskTypeService.EndGetFoldersByBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetCreateRootFolderActions operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="actionTypes">The actionTypes parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetCreateRootFolderActions operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetCreateRootFolderActions.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetCreateRootFolderActions operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginGetCreateRootFolderActions
        /// method.</param>
        /// <returns>The result of the GetCreateRootFolderActions operation.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType[] ITaskTypeService.EndGetCreateRootFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetCreateSubFolderActions operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="actionTypes">The actionTypes parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetCreateSubFolderActions operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetCreateSubFolderActions.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetCreateSubFolderActions operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetCreateSubFolderActions method.</param>
        /// <returns>The result of the GetCreateSubFolderActions operation.</returns>
        TorveNor.ServiceLayer.Actions.BaseActionType[] ITaskTypeService.EndGetCreateSubFolderActions(System.IAsyncResult result) {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }
        
        /// <summary>
        /// Begins an asynchronous CommitAdditionalFolderData operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="folderId">The folderId parameter of the operation.</param>
        /// <param name="data">The data parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous CommitAdditionalFolderData operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to CommitAdditionalFolderData.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous CommitAdditionalFolderData operation returned by
        /// calling the TaskTypeServiceWCFClient.BeginCommitAdditionalFolderData
        /// method.</param>
        void ITaskTypeService.EndCommitAdditionalFolderData(System.IAsyncResult result) {
            base.Channel.EndCommitAdditionalFolderData(result);
        }
        
        /// <summary>
        /// Begins an asynchronous GetTaggedEntities operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="tagName">The tagName parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous GetTaggedEntities operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an asynchronous operation to GetTaggedEntities.
        /// </summary>
        /// <param name="result">A reference to the outstanding asynchronous GetTaggedEntities operation returned by calling
        /// the TaskTypeServiceWCFClient.BeginGetTaggedEntities method.</param>
        /// <returns>The result of the GetTaggedEntities operation.</returns>
        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskTypeService.EndGetTaggedEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTaggedEntities(result);
        }
        
        /// <summary>
        /// Begins an asynchronous SearchTaggedEntities operation.
        /// </summary>
        /// <param name="userContext">The userContext parameter of the operation.</param>
        /// <param name="tagToSearch">The tagToSearch parameter of the operation.</param>
        /// <param name="callback">The System.AsyncCallback that will receive notification when the asynchronous operation completes.</param>
        /// <param name="asyncState">A user-supplied object that distinguishes this specific asynchronous request from other requests.</param>
        /// <returns>An System.IAsyncResult that references the asynchronous SearchTaggedEntities operation.</returns>
        System.IAsyncResult ITaskTypeService.BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }
    }
}
