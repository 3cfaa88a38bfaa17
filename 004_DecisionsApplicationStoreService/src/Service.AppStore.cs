/*
 * Provides a WCF client for a remote application store and folder service, built on ClientBase,
 * that sends every remote call through the channel CreateChannel supplies. The explicit interface
 * members forward each operation's Begin/End pair straight to Channel. The public virtual methods
 * turn those pairs into blocking calls: each starts the operation with no callback and then waits
 * in the matching End method. OpenAsync and CloseAsync run the client's open and close through
 * ClientBase.InvokeAsync, building their three delegates on first use and caching them in fields.
 * When the member a or b is set, it is called with an AsyncCompletedEventArgs once the open or
 * close finishes.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System.ServiceModel;

    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService
    {

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an
        /// IApplicationStoreService reference. The IAsyncResult it returns must later be passed to
        /// EndGetAllArticlesByApplicationFolderId on this same client to collect the articles. The
        /// callback, if given, runs once the channel finishes the operation.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            // Reading Channel makes ClientBase create its inner channel on first use, through the
            // CreateChannel override below, so no channel exists until the first call.
            return this.Channel.BeginGetAllArticlesByApplicationFolderId(userContext, folderId, callback, asyncState);
        }

        /// <summary>
        /// End blocks until the operation is done if it has not finished yet, and any error from
        /// the call is thrown here rather than from the Begin method.
        /// </summary>
        TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] IApplicationStoreService.EndGetAllArticlesByApplicationFolderId(System.IAsyncResult result)
        {
            return this.Channel.EndGetAllArticlesByApplicationFolderId(result);
        }

        /// <summary>
        /// The sender address, application name and comments are forwarded unchanged; nothing here
        /// checks them for null or format.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginSendRequestDemoEmail(userContext, fromAddress, applicationName, comments, callback, asyncState);
        }

        /// <summary>
        /// Even with no return value, End must still be called with the Begin result so the
        /// operation completes and any failure is raised to the caller.
        /// </summary>
        void IApplicationStoreService.EndSendRequestDemoEmail(System.IAsyncResult result)
        {
            this.Channel.EndSendRequestDemoEmail(result);
        }

        /// <summary>
        /// Needs only the user context; the matching End call yields the string array.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginGetSalesGroupEmails(userContext, callback, asyncState);
        }

        /// <summary>
        /// Returns whatever array the channel's End yields; this method does not replace a null
        /// result with an empty array.
        /// </summary>
        string[] IApplicationStoreService.EndGetSalesGroupEmails(System.IAsyncResult result)
        {
            return this.Channel.EndGetSalesGroupEmails(result);
        }
        
        /// <summary>
        /// Matches the BeginOperationDelegate shape that InvokeAsync expects. inValues is ignored
        /// because opening takes no inputs, and OpenAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast is needed because ClientBase implements BeginOpen as an explicit
            // ICommunicationObject member, so it cannot be called on this directly.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the open started in OnBeginOpen; an open failure is thrown from EndOpen and
        /// InvokeAsync carries it on to OnOpenCompleted.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no output values, so null is returned; OnOpenCompleted never reads
            // Results.
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the open finishes, with the
        /// completion arguments passed as state.
        /// </summary>
        private void OnOpenCompleted(object state)
        {
            // When a is null the completion is dropped, including any Error, so an open failure
            // goes unreported on this path.
            if ((this.a != null))
            {
                // The cast holds because InvokeAsync hands its InvokeAsyncCompletedEventArgs to
                // the completion callback as the state object.
                System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are copied into the new arguments; the
                // Results array is left behind.
                this.a(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an asynchronous open with no user state, so the completion arguments carry a null
        /// UserState.
        /// </summary>
        public void OpenAsync()
        {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// userState is passed through InvokeAsync untouched and comes back as UserState in
        /// OnOpenCompleted.
        /// </summary>
        public void OpenAsync(object userState)
        {
            // Each of the three delegates is built on the first OpenAsync call and stored in its
            // field, and later calls reuse it.
            if ((this.onBeginOpenDelegate == null))
            {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null))
            {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null))
            {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // InvokeAsync calls the begin delegate with null inValues and then the end delegate.
            // It then posts the completion callback through the synchronization context captured
            // when OpenAsync was called, so OnOpenCompleted runs on that context, for example a UI
            // thread.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors OnBeginOpen for closing; inValues is ignored and CloseAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // BeginClose is also an explicit ICommunicationObject member on ClientBase, hence the
            // cast.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// A close failure is thrown from EndClose and carried by InvokeAsync to OnCloseCompleted.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing has no outputs, so null is returned, as in OnEndOpen.
            return null;
        }
        
        /// <summary>
        /// Completion callback for CloseAsync; the state object is the completed arguments from
        /// InvokeAsync.
        /// </summary>
        private void OnCloseCompleted(object state)
        {
            // When b is null, close completions, failures included, are dropped.
            if ((this.b != null))
            {
                // Same cast as in OnOpenCompleted, valid for the same reason.
                System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IApplicationStoreService>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Error, Cancelled and UserState only.
                this.b(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes with a null user state.
        /// </summary>
        public void CloseAsync()
        {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy-cache-then-InvokeAsync sequence as OpenAsync, with the close
        /// delegates kept in their own fields so the two never share delegates.
        /// </summary>
        public void CloseAsync(object userState)
        {
            if ((this.onBeginCloseDelegate == null))
            {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null))
            {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IApplicationStoreService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null))
            {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this when it needs the channel behind Channel. It returns a nested
        /// channel type bound to this client, and every Begin/End call above runs through that
        /// channel.
        /// </summary>
        protected override IApplicationStoreService CreateChannel()
        {
            return new ApplicationStoreServiceWCFClient.ApplicationStoreServiceClientChannel(this);
        }

		/// <summary>
		/// Blocking pattern shared by every public method below: call the interface's Begin method
		/// with a null callback and null state, then pass the result straight to End. End blocks
		/// the calling thread until the reply or failure arrives, so service errors surface as
		/// exceptions from this method. The cast is required because the Begin and End members are
		/// explicit interface implementations. The user id and password are sent as given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IApplicationStoreService)(this)).EndGetSessionUserContext(result);
        }

		/// <summary>
		/// Same credentials as GetSessionUserContext, but the result type is
		/// PasswordCredentialsUserContext.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IApplicationStoreService)(this)).EndGetPasswordUserContext(result);
        }

		/// <summary>
		/// Takes no arguments, so no user context or credentials are sent.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetGuestUserContext(null, null);
            return ((IApplicationStoreService)(this)).EndGetGuestUserContext(result);
        }

		/// <summary>
		/// The boolean comes straight from the service; this method adds no local check on id.
		/// </summary>
		public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginExists(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndExists(result);
        }

		/// <summary>
		/// folderID is forwarded unchanged, and the array from End is returned as is.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetByFolderID(result);
        }

		/// <summary>
		/// Returns a single Folder from End, with no local handling of an unknown id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetByID(result);
        }

		/// <summary>
		/// Only the user context is sent.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetAll(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAll(result);
        }

		/// <summary>
		/// Save has no result but still waits in EndSave, so the call returns only after the
		/// service has finished or has thrown.
		/// </summary>
		public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSave(userContext, entity, null, null);
            ((IApplicationStoreService)(this)).EndSave(result);
        }

		/// <summary>
		/// Like Save, this blocks in EndDelete until the deletion completes or fails.
		/// </summary>
		public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginDelete(userContext, id, null, null);
            ((IApplicationStoreService)(this)).EndDelete(result);
        }

		/// <summary>
		/// searchFor and matchType are passed through unchanged; matching happens in the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearch(result);
        }

		/// <summary>
		/// Sends only the user context.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyFavoritesForTree(result);
        }

		/// <summary>
		/// RecentIsEmpty and FavoritesIsEmpty differ only in the operation they start; both return
		/// the service's boolean.
		/// </summary>
		public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndRecentIsEmpty(result);
        }

		public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndFavoritesIsEmpty(result);
        }

		/// <summary>
		/// Takes the entity type name before the entity id. Several later methods, such as
		/// GetHistoryFolderId, take the id first, and since both are strings a swapped call still
		/// compiles.
		/// </summary>
		public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IApplicationStoreService)(this)).EndMoveToFolder(result);
        }

		/// <summary>
		/// EnablePermissionInheritance and DisablePermissionInheritance each send only the folder
		/// id with the context, and both block until their End returns.
		/// </summary>
		public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndEnablePermissionInheritance(result);
        }

		public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndDisablePermissionInheritance(result);
        }

		/// <summary>
		/// The actionTypes array is passed by reference to the Begin call and is not copied or
		/// checked here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetDefaultFolderViewDataForAccount(result);
        }

		/// <summary>
		/// Like GetDefaultFolderViewDataForAccount, but without an account id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyDefaultFolderViewData(result);
        }

		/// <summary>
		/// The four default and home folder id getters return the string from End unchanged, null
		/// included.
		/// </summary>
		public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetDefaultFolderIDForAccount(result);
        }

		public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyDefaultFolderID(result);
        }

		public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetHomeFolderIDForAccount(result);
        }

		public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyHomeFolderID(result);
        }

		/// <summary>
		/// This and the following Set and Clear default folder methods return nothing and block in
		/// End. Group and account variants take their target id before any folder id.
		/// </summary>
		public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetMyDefaultFolder(result);
        }

		public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetAccountDefaultFolder(result);
        }

		public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetGroupDefaultFolder(result);
        }

		public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndSetPortalDefaultFolder(result);
        }

		/// <summary>
		/// Takes no folder id; only the user context is sent.
		/// </summary>
		public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IApplicationStoreService)(this)).EndClearMyDefaultFolder(result);
        }

		public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IApplicationStoreService)(this)).EndClearGroupDefaultFolder(result);
        }

		public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IApplicationStoreService)(this)).EndClearAccountDefaultFolder(result);
        }

		/// <summary>
		/// Argument order is folder id, then name, then description; all three are strings, so a
		/// swap would compile.
		/// </summary>
		public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IApplicationStoreService)(this)).EndSetNameAndDescription(result);
        }

		/// <summary>
		/// All six arguments go to the Begin call in the order received, and the action array from
		/// End is returned.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchForActionsForAnyEntity(result);
        }

		/// <summary>
		/// Takes actionTypes, typeName and entityID in the same order as
		/// SearchForActionsForAnyEntity, minus the search text and type.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetDescriptionAndActionsForAnyEntity(result);
        }

		/// <summary>
		/// Returns the string from End without changing it.
		/// </summary>
		public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderUrl(result);
        }

		/// <summary>
		/// Takes entityId before entityTypeName, the reverse of MoveToFolder.
		/// </summary>
		public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndGetHistoryFolderId(result);
        }

		/// <summary>
		/// Uses the same argument order as GetHistoryFolderId and returns the service's boolean.
		/// </summary>
		public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndHasHistoryFolder(result);
        }

		/// <summary>
		/// folderBehaviorType is the last argument, after entity id and type name.
		/// </summary>
		public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IApplicationStoreService)(this)).EndCreateHistoryFolder(result);
        }

		/// <summary>
		/// Same as CreateHistoryFolder but without a behavior type argument.
		/// </summary>
		public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndCreateDefaultHistoryFolder(result);
        }

		/// <summary>
		/// historyFolderId sits between entityId and entityTypeName, so its order differs from
		/// CreateHistoryFolder. Every argument is a string, so a misordered call compiles.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IApplicationStoreService)(this)).EndCreateHistoryFolderWithId(result);
        }

		/// <summary>
		/// parentFolderId comes before the behavior type name.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IApplicationStoreService)(this)).EndGetFoldersByBehaviorType(result);
        }

		/// <summary>
		/// Needs only the context and the action types, with no folder id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetCreateRootFolderActions(result);
        }

		/// <summary>
		/// The folder id comes after actionTypes, unlike most folder methods here, which take it
		/// second.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetCreateSubFolderActions(result);
        }

		/// <summary>
		/// The DataPair array is sent as given; the call blocks until EndCommitAdditionalFolderData
		/// returns.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IApplicationStoreService)(this)).EndCommitAdditionalFolderData(result);
        }

		/// <summary>
		/// Sends tagName unchanged.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IApplicationStoreService)(this)).EndGetTaggedEntities(result);
        }

		/// <summary>
		/// Sends tagToSearch unchanged; it takes the same arguments as GetTaggedEntities but starts
		/// a different operation.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IApplicationStoreService)(this)).EndSearchTaggedEntities(result);
        }

		/// <summary>
		/// preserveSubFolders is forwarded unchanged.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolder(result);
        }

		/// <summary>
		/// Sends a second folder id, newParentFolderID, after the folder being deleted.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IApplicationStoreService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

		/// <summary>
		/// Returns the service's boolean; isRootFolder is forwarded alongside the parent id and
		/// name.
		/// </summary>
		public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IApplicationStoreService)(this)).EndEnsureFolderName(result);
        }

		/// <summary>
		/// Sends only the folder id with the context.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IApplicationStoreService)(this)).EndMoveAsRootFolder(result);
        }

		/// <summary>
		/// state is a free string passed through without checks.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IApplicationStoreService)(this)).EndSetFolderState(result);
        }

		/// <summary>
		/// Returns the summaries array from End as received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderEntitySummaries(result);
        }

		/// <summary>
		/// isEnabled is forwarded with the folder id.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IApplicationStoreService)(this)).EndAddRootNodeFolder(result);
        }

		/// <summary>
		/// Sends the whole RootNodeFolder object instead of separate fields.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IApplicationStoreService)(this)).EndAddRootNodeFolderObject(result);
        }

		/// <summary>
		/// Returns one RootNodeFolder for the given folder id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetRootNodeByFolderId(result);
        }

		/// <summary>
		/// The two enabled root node getters take only the context and differ in element type.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEnabledRootNodeFolders(result);
        }

		public virtual TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] GetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetAllEnabledSpecialRootNodeFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEnabledSpecialRootNodeFolders(result);
        }

		/// <summary>
		/// Returns the array from End as received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFolderInfo(result);
        }

		/// <summary>
		/// Returns the path string from End unchanged.
		/// </summary>
		public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderPath(result);
        }

		/// <summary>
		/// GetFolderSummary and GetFolderStateSummary take only a folder id; the ByVisibility
		/// variants add includeHidden.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderSummary(result);
        }

		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderStateSummary(result);
        }

		/// <summary>
		/// includeHidden is forwarded unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderSummaryByVisibility(result);
        }

		/// <summary>
		/// Like GetFolderSummaryByVisibility, but it returns state summaries.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderStateSummaryByVisibility(result);
        }

		/// <summary>
		/// Sends only the user context.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllMyFolders(result);
        }

		/// <summary>
		/// Same pattern as GetAllMyFolders, with an account id forwarded.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IApplicationStoreService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllFoldersByAccountId(result);
        }
    }

}
