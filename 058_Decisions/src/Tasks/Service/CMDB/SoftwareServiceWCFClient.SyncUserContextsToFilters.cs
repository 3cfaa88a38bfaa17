/*
 * Gives a WCF client for the software service two ways to call each operation: the Begin/End pairs
 * of the asynchronous contract, and blocking wrappers that start an operation and then wait in its
 * End call. The settings pair forwards straight to base.Channel, which ClientBase builds through
 * the CreateChannel override. The wrappers go through the interface, so the explicit Begin/End
 * implementations handle the call. OpenAsync and CloseAsync each build three delegates on first
 * use and hand them to ClientBase.InvokeAsync, which starts the open or close, finishes it, and
 * then raises OpenCompleted or CloseCompleted if a handler is attached.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<ISoftwareService>, ISoftwareService {
        
        /// <summary>
        /// This is an explicit implementation, so it can only be reached through an
        /// ISoftwareService reference. The caller's callback and state are passed through
        /// unchanged, so completion is signalled to whoever started the call. The returned
        /// IAsyncResult must later be handed to EndGetSettings on the same client.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginGetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSettings(user, callback, asyncState);
        }
        
        /// <summary>
        /// Waits until the matching BeginGetSettings completes and returns the settings the channel
        /// produced. Following the Begin/End pattern, a failure of the operation is thrown here
        /// rather than at Begin.
        /// </summary>
        SoftwareRequestSettings ISoftwareService.EndGetSettings(System.IAsyncResult result) {
            return base.Channel.EndGetSettings(result);
        }
        
        /// <summary>
        /// Sends the new settings together with the user context. Nothing is returned, so
        /// EndSetSettings is the only place where a failed update shows up.
        /// </summary>
        System.IAsyncResult ISoftwareService.BeginSetSettings(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, SoftwareRequestSettings newSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSettings(user, newSettings, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginSetSettings to finish the operation. If this
        /// call is skipped, any error from the update is never observed.
        /// </summary>
        void ISoftwareService.EndSetSettings(System.IAsyncResult result) {
            base.Channel.EndSetSettings(result);
        }
        
        /// <summary>
        /// Begin half of the open operation, in the shape InvokeAsync expects. inValues is ignored
        /// because opening takes no arguments, and OpenAsync passes null for them. The cast reaches
        /// the ICommunicationObject open that ClientBase implements.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// End half of the open. It completes the open and lets any failure propagate, so
        /// InvokeAsync can capture it as the Error of its completion arguments.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening yields no output values, so the result array handed back to InvokeAsync is
            // null.
            return null;
        }
        
        /// <summary>
        /// Runs as the completion callback that InvokeAsync posts, with its
        /// InvokeAsyncCompletedEventArgs as state. When no handler is attached, the outcome is
        /// dropped, including any error, so a failed open then goes unreported.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<ISoftwareService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISoftwareService>.InvokeAsyncCompletedEventArgs)(state));
                // Only the error, the cancellation flag and the user state are copied into a plain
                // AsyncCompletedEventArgs, because an open has no results to pass on. For example,
                // an open that failed arrives with e.Error set and Cancelled false, and the
                // handler sees exactly those values.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With a null user state, OpenCompleted handlers cannot tell overlapping opens apart by
        /// UserState.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Each delegate is created once and kept in its field, so repeated calls reuse the same
        /// instances instead of allocating new ones.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ISoftwareService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ISoftwareService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The input values are null because opening takes none. userState travels through
            // InvokeAsync and comes back as UserState in OpenCompleted. This call returns at once,
            // and the outcome arrives later through OnOpenCompleted.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the close for InvokeAsync. It ignores inValues for the same reason the
        /// open does.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the close and lets any failure propagate, so InvokeAsync reports it as the
        /// completion Error.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing yields no output values, so the results stay null.
            return null;
        }
        
        /// <summary>
        /// Works like OnOpenCompleted, but for the close. The event fires only when a handler
        /// exists, with Error, Cancelled and UserState copied from the InvokeAsync result.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<ISoftwareService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISoftwareService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a close with a null user state, so CloseCompleted handlers see UserState as null.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Mirrors OpenAsync: the three close delegates are built on first use and reused by every
        /// later call.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ISoftwareService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ISoftwareService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Returns immediately, and CloseCompleted reports the outcome once the close has
            // finished. Because the open and close share no delegates, an open and a close can
            // both be in flight.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to create the channel behind base.Channel. Every Begin and End
        /// call that forwards to Channel therefore goes through a SoftwareServiceClientChannel
        /// wrapped around this client.
        /// </summary>
        protected override ISoftwareService CreateChannel() {
            return new SoftwareServiceClientChannel(this);
        }
        
        /// <summary>
        /// Synchronous wrapper: Begin is called with a null callback and null state, then the End
        /// call waits until the operation is done. The cast is needed because the Begin/End members
        /// are explicit interface implementations, reachable only through an ISoftwareService
        /// reference. The wrapper is virtual, so a subclass can replace it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((ISoftwareService)(this)).EndGetSessionUserContext(res);
        }
        
        /// <summary>
        /// Follows the same blocking pattern and returns the password-credentials context for the
        /// given id and password. Any failure is thrown by the End call and propagates to the
        /// caller unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ISoftwareService)(this)).EndGetPasswordUserContext(res);
        }
        
        /// <summary>
        /// No credentials are involved, so only the callback and state slots are passed, both as
        /// null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetGuestUserContext(null, null);
            return ((ISoftwareService)(this)).EndGetGuestUserContext(res);
        }
        
        /// <summary>
        /// Returns the boolean that the End call yields. The calling thread stays blocked until the
        /// reply or a failure arrives.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginExists(userContext, id, null, null);
            return ((ISoftwareService)(this)).EndExists(res);
        }
        
        /// <summary>
        /// The array from the End call is returned as it is. This wrapper adds no null or empty
        /// handling, so callers must cope with whatever the operation returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ISoftwareService)(this)).EndGetByFolderID(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetByID(userContext, id, null, null);
            return ((ISoftwareService)(this)).EndGetByID(res);
        }
        
        /// <summary>
        /// Unlike GetByFolderID, this takes no id; only the user context is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetAll(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetAll(res);
        }
        
        /// <summary>
        /// Void operations still call End, because that is where the call completes and where any
        /// failure is thrown. Without it, the caller would return before the save finished and
        /// never learn of an error.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSave(userContext, entity, null, null);
            ((ISoftwareService)(this)).EndSave(res);
        }
        
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginDelete(userContext, id, null, null);
            ((ISoftwareService)(this)).EndDelete(res);
        }
        
        /// <summary>
        /// matchType is forwarded unchanged alongside the search text. How it narrows the matches
        /// is decided by the called operation, not by this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ISoftwareService)(this)).EndSearch(res);
        }

        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetMyRecentFoldersForTree(res);
        }
        
        /// <summary>
        /// Both favorites calls send the folder id with the user context and wait for completion.
        /// They return nothing, so a failure shows only as an exception from End.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndAddFolderToFavorites(res);
        }
        
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndRemoveFolderFromFavorites(res);
        }
        
        /// <summary>
        /// Returns the boolean from the End call, with no local caching, so every check is a new
        /// round trip.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((ISoftwareService)(this)).EndFolderInFavorites(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetMyFavorites(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetMyFavoritesForTree(res);
        }
        
        /// <summary>
        /// The type list and the filter names are passed on as given, with no copying and no checks
        /// for null or empty arrays.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((ISoftwareService)(this)).EndGetMyFavoriteEntities(res);
        }
        
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((ISoftwareService)(this)).EndRecentIsEmpty(res);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((ISoftwareService)(this)).EndFavoritesIsEmpty(res);
        }
        
        /// <summary>
        /// The four string-like arguments go to Begin in the same order. Swapping entityTypeName
        /// and entityId would still compile and would send the wrong values, because both are
        /// strings.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((ISoftwareService)(this)).EndMoveToFolder(res);
        }
        
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndEnablePermissionInheritance(res);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndDisablePermissionInheritance(res);
        }
        
        /// <summary>
        /// The action types array is forwarded as given, together with the account id. The result
        /// is the single FolderViewData the End call returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((ISoftwareService)(this)).EndGetDefaultFolderViewDataForAccount(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((ISoftwareService)(this)).EndGetMyDefaultFolderViewData(res);
        }
        
        /// <summary>
        /// Returns the id string from the End call without checking it. A null or empty result is
        /// passed straight to the caller.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((ISoftwareService)(this)).EndGetDefaultFolderIDForAccount(res);
        }
        
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetMyDefaultFolderID(res);
        }
        
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((ISoftwareService)(this)).EndGetHomeFolderIDForAccount(res);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetMyHomeFolderID(res);
        }
        
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndSetMyDefaultFolder(res);
        }
        
        /// <summary>
        /// accountId comes before folderId and both are strings, so argument order matters here as
        /// it does in MoveToFolder.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((ISoftwareService)(this)).EndSetAccountDefaultFolder(res);
        }
        
        /// <summary>
        /// Same shape as SetAccountDefaultFolder, with a group id in place of the account id.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((ISoftwareService)(this)).EndSetGroupDefaultFolder(res);
        }
        
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndSetPortalDefaultFolder(res);
        }
        
        /// <summary>
        /// Takes only the user context, and the call blocks until the clear completes.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((ISoftwareService)(this)).EndClearMyDefaultFolder(res);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((ISoftwareService)(this)).EndClearGroupDefaultFolder(res);
        }
        
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((ISoftwareService)(this)).EndClearAccountDefaultFolder(res);
        }
        
        /// <summary>
        /// The id, name and description are three strings in a row, so a change to the order would
        /// not be caught by the compiler.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((ISoftwareService)(this)).EndSetNameAndDescription(res);
        }
        
        /// <summary>
        /// Sends six arguments plus the two null slots. typeName and entityID are both strings and
        /// must stay in the order the Begin signature expects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((ISoftwareService)(this)).EndSearchForActionsForAnyEntity(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ISoftwareService)(this)).EndGetDescriptionAndActionsForAnyEntity(res);
        }
        
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((ISoftwareService)(this)).EndGetFolderUrl(res);
        }
        
        /// <summary>
        /// entityId comes before entityTypeName in every history-folder method except
        /// CreateHistoryFolderWithId, which places historyFolderId between them.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((ISoftwareService)(this)).EndGetHistoryFolderId(res);
        }
        
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ISoftwareService)(this)).EndHasHistoryFolder(res);
        }
        
        /// <summary>
        /// Returns the string from the End call, which the caller receives without any check.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((ISoftwareService)(this)).EndCreateHistoryFolder(res);
        }
        
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ISoftwareService)(this)).EndCreateDefaultHistoryFolder(res);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, unlike the other history
        /// methods. A call copied from CreateHistoryFolder therefore needs its arguments reordered.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((ISoftwareService)(this)).EndCreateHistoryFolderWithId(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((ISoftwareService)(this)).EndGetFoldersByBehaviorType(res);
        }
        
        /// <summary>
        /// Only the user context and the action types are sent, with no folder id.
        /// GetCreateSubFolderActions adds the folder id as a third argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((ISoftwareService)(this)).EndGetCreateRootFolderActions(res);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((ISoftwareService)(this)).EndGetCreateSubFolderActions(res);
        }
        
        /// <summary>
        /// The DataPair array is forwarded as it is for the given folder, and the wrapper waits for
        /// the commit to finish before returning.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((ISoftwareService)(this)).EndCommitAdditionalFolderData(res);
        }
        
        /// <summary>
        /// Both tag lookups return an EntityHeaderData array taken straight from the End call. They
        /// differ only in which Begin/End pair they drive.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((ISoftwareService)(this)).EndGetTaggedEntities(res);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((ISoftwareService)(this)).EndSearchTaggedEntities(res);
        }
        
        /// <summary>
        /// preserveSubFolders is sent through unchanged. The wrapper itself makes no decision about
        /// sub-folders.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((ISoftwareService)(this)).EndDeleteFolder(res);
        }
        
        /// <summary>
        /// Both ids are strings, so folderID and newParentFolderID must stay in this order.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((ISoftwareService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(res);
        }
        
        /// <summary>
        /// Returns the boolean from the End call. isRootFolder is sent together with parentFolderId
        /// and name, and nothing here checks whether the two agree.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((ISoftwareService)(this)).EndEnsureFolderName(res);
        }
        
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((ISoftwareService)(this)).EndMoveAsRootFolder(res);
        }
        
        /// <summary>
        /// The state is sent as a free string, with no check in this wrapper.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((ISoftwareService)(this)).EndSetFolderState(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((ISoftwareService)(this)).EndGetFolderEntitySummaries(res);
        }
        
        /// <summary>
        /// The folder id and the isEnabled flag are forwarded together, and the call blocks until
        /// it completes.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((ISoftwareService)(this)).EndAddRootNodeFolder(res);
        }
        
        /// <summary>
        /// Sends a whole RootNodeFolder object instead of the separate id and flag that
        /// AddRootNodeFolder takes.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((ISoftwareService)(this)).EndAddRootNodeFolderObject(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((ISoftwareService)(this)).EndGetRootNodeByFolderId(res);
        }
        
        /// <summary>
        /// Only the user context is sent; any selection of which root node folders are returned
        /// happens in the called operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((ISoftwareService)(this)).EndGetAllEnabledRootNodeFolders(res);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((ISoftwareService)(this)).EndGetSubFolderInfo(res);
        }
        
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((ISoftwareService)(this)).EndGetFolderPath(res);
        }
        
        /// <summary>
        /// types, folderId, textToSearch and filterNames follow the user context in this order.
        /// folderId and textToSearch are both strings, so a swap would not be caught by the
        /// compiler.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((ISoftwareService)(this)).EndSearchEntitiesWithFilters(res);
        }
        
        /// <summary>
        /// Same as SearchEntitiesWithFilters but without the search text. The arrays are again
        /// forwarded without null checks.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ISoftwareService)(this)).EndGetEntitiesWithFilters(res);
        }
        
        /// <summary>
        /// Takes no folder id: only the types and filter names go with the user context. The End
        /// call's array is returned unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult res = ((ISoftwareService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((ISoftwareService)(this)).EndGetRootFoldersWithFilters(res);
        }
    }
}
