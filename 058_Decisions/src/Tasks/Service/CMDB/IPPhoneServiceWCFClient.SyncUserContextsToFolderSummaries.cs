/*
 * Provides the synchronous and event-based client calls for the IIPPhoneService contract on top of
 * WCF's ClientBase. Each service operation is a blocking wrapper that calls the contract's Begin
 * method, then its End method, and hands back the result. Opening and closing use one event-based
 * pattern: begin, end and completion delegates are created once, cached in fields, and passed to
 * ClientBase.InvokeAsync. InvokeAsync runs the begin step, finishes with the end step, and posts
 * the completion back through the caller's synchronization context. CreateChannel supplies the
 * channel object that ClientBase builds for this client.
 */
using System.ServiceModel;

namespace Decisions.Tasks.Service.CMDB {
    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>, Decisions.Tasks.Service.CMDB.IIPPhoneService {
        
        /// <summary>
        /// Starts opening without blocking the caller. InvokeAsync runs OnBeginOpen, passes its
        /// IAsyncResult to OnEndOpen, then posts OnOpenCompleted with the outcome. userState is
        /// carried through unchanged, so a handler can match a completion to the call that started
        /// it.
        /// </summary>
        public void OpenAsync(object userState) {
            // Each of the three delegates is created the first time it is needed and kept in its
            // field. Later OpenAsync calls reuse the same instances instead of allocating new
            // ones.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                // The completion delegate has to be a SendOrPostCallback because InvokeAsync posts
                // the completion through the captured synchronization context. When one is
                // current, for example on a UI thread, the completion runs there.
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The null argument is the inValues array. Opening takes no operation inputs, so the
            // begin delegate gets nothing to unpack.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin step of the asynchronous close. It ignores inValues and forwards InvokeAsync's
        /// callback and state to ICommunicationObject.BeginClose, so the close completion flows
        /// back into InvokeAsync and reaches OnEndClose.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// End step of the close. EndClose waits for the close to finish and rethrows any failure,
        /// which InvokeAsync then records as the Error of the completion. Closing produces no
        /// result values, so null is returned in place of an output array.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Completion step that InvokeAsync posts. state is the InvokeAsyncCompletedEventArgs built
        /// after OnEndClose, and only its Error, Cancelled and UserState are copied into a plain
        /// AsyncCompletedEventArgs for subscribers.
        /// </summary>
        private void OnCloseCompleted(object state) {
            // When CloseCompleted is null nothing is raised, and the Error carried in state goes nowhere from
            // this method.
            if ((this.CloseCompleted != null)) {
                // The cast depends on InvokeAsync passing its own completed-event args as the
                // posted state. Any other object posted to this callback would make the cast
                // throw.
                System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array from the completed args, which is null for a close, is not
                // passed on. Subscribers see only the error, the cancellation flag and the
                // userState given to CloseAsync.
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that closes with a null userState. A CloseCompleted handler cannot
        /// tell this call apart from any other close started with a null state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            // Uses the same lazy delegate caching as OpenAsync. The fields are filled on the first
            // close request and reused after that.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IIPPhoneService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Returns at once while the close goes on in the background. The outcome, including
            // any failure thrown by EndClose, arrives only through CloseCompleted.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this override when it needs the channel object for this client. It
        /// returns an IPPhoneServiceClientChannel constructed with this client, replacing the
        /// default channel creation.
        /// </summary>
        protected override Decisions.Tasks.Service.CMDB.IIPPhoneService CreateChannel() {
            return new IPPhoneServiceClientChannel(this);
        }
        
        /// <summary>
        /// Blocking wrapper. The Begin call gets no callback and no state, and End is called
        /// straight away; End blocks the calling thread until the reply arrives and rethrows any
        /// fault from the operation. Every service method in this class repeats this Begin-then-End
        /// pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The cast to IIPPhoneService routes the call through the interface member, which is
            // how the Begin and End methods are reached from this class.
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetSessionUserContext(result);
        }
        
        /// <summary>
        /// Same blocking pair as GetSessionUserContext, with the same two credential arguments.
        /// Only the operation called and the user-context type returned differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetPasswordUserContext(result);
        }
        
        /// <summary>
        /// Takes no credentials, so the Begin call receives only the null callback and null state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetGuestUserContext(null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetGuestUserContext(result);
        }
        
        /// <summary>
        /// Returns the service's yes-or-no answer for id. userContext is forwarded unchanged here,
        /// as it is in every operation below that takes one.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginExists(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndExists(result);
        }
        
        /// <summary>
        /// Returns the array produced by EndGetByFolderID as it is. No null or empty check is made
        /// here, so callers must handle whatever the service sends back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetByFolderID(result);
        }
        
        /// <summary>
        /// Single-entity lookup by id. A failed lookup shows up only as the value or exception that
        /// EndGetByID produces.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetByID(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetByID(result);
        }
        
        /// <summary>
        /// The whole result set comes back in one blocking call. The calling thread waits until the
        /// full array has been received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetAll(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetAll(result);
        }
        
        /// <summary>
        /// Void operations still call End. End waits for the operation to finish and is where a
        /// service fault is thrown, so without it the call would not complete and a failure would
        /// go unnoticed.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSave(userContext, entity, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSave(result);
        }
        
        /// <summary>
        /// Blocking delete by id. Success is signalled only by EndDelete returning without an
        /// exception.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginDelete(userContext, id, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndDelete(result);
        }
        
        /// <summary>
        /// searchFor and matchType are forwarded as given. How the text is matched is decided by
        /// the service, not by this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSearch(result);
        }
        
        /// <summary>
        /// Returns tree-shaped folder items rather than full Folder objects, through the same
        /// blocking pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyRecentFoldersForTree(result);
        }
        
        /// <summary>
        /// Blocking call with no return value. Completion without an exception from
        /// EndAddFolderToFavorites is the only sign of success.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndAddFolderToFavorites(result);
        }
        
        /// <summary>
        /// Mirror of AddFolderToFavorites with the same arguments. Any failure surfaces from
        /// EndRemoveFolderFromFavorites.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndRemoveFolderFromFavorites(result);
        }
        
        /// <summary>
        /// Returns the service's answer for folderId directly. No caching happens here, so each
        /// call is a round trip.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndFolderInFavorites(result);
        }
        
        /// <summary>
        /// Returns Folder objects, while GetMyFavoritesForTree below returns tree items for the
        /// same user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyFavorites(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyFavoritesForTree(result);
        }
        
        /// <summary>
        /// Both arrays, types and filterNames, are passed through without copying or validation,
        /// and the service decides how they narrow the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyFavoriteEntities(result);
        }
        
        /// <summary>
        /// Blocking yes-or-no query. Each call waits for its own reply.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndRecentIsEmpty(result);
        }
        
        /// <summary>
        /// Same shape as RecentIsEmpty, calling the favorites operation instead.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndFavoritesIsEmpty(result);
        }
        
        /// <summary>
        /// Three positional string arguments are forwarded in declared order: entityTypeName,
        /// entityId, then folderId. Because all are strings, a swapped pair compiles and reaches
        /// the service unchanged.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndMoveToFolder(result);
        }
        
        /// <summary>
        /// Blocking void call. EndEnablePermissionInheritance is where any fault is thrown.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndEnablePermissionInheritance(result);
        }
        
        /// <summary>
        /// Counterpart of EnablePermissionInheritance with the same arguments and the same blocking
        /// pattern.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndDisablePermissionInheritance(result);
        }
        
        /// <summary>
        /// actionTypes is passed as an array to the service along with accountId, and one
        /// FolderViewData object comes back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetDefaultFolderViewDataForAccount(result);
        }
        
        /// <summary>
        /// Same operation shape as GetDefaultFolderViewDataForAccount, but without an accountId
        /// argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyDefaultFolderViewData(result);
        }
        
        /// <summary>
        /// Returns the folder id string produced by EndGetDefaultFolderIDForAccount. No empty or
        /// null result is checked here.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetDefaultFolderIDForAccount(result);
        }
        
        /// <summary>
        /// Same as GetDefaultFolderIDForAccount without the accountId argument.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyDefaultFolderID(result);
        }
        
        /// <summary>
        /// Home-folder counterpart of GetDefaultFolderIDForAccount, returning the id string as
        /// received.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetHomeFolderIDForAccount(result);
        }
        
        /// <summary>
        /// Same as GetHomeFolderIDForAccount without the accountId argument.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetMyHomeFolderID(result);
        }
        
        /// <summary>
        /// Blocking void call. Only an exception from EndSetMyDefaultFolder signals failure.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSetMyDefaultFolder(result);
        }
        
        /// <summary>
        /// accountId comes before folderId in the forwarded arguments. Both are strings, so their
        /// order is not checked here.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSetAccountDefaultFolder(result);
        }
        
        /// <summary>
        /// groupId then folderId, forwarded positionally like SetAccountDefaultFolder.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSetGroupDefaultFolder(result);
        }
        
        /// <summary>
        /// Takes only a folderId besides the user context.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSetPortalDefaultFolder(result);
        }
        
        /// <summary>
        /// Blocking void call taking only the user context.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndClearMyDefaultFolder(result);
        }
        
        /// <summary>
        /// Group counterpart of ClearMyDefaultFolder, forwarding groupId.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndClearGroupDefaultFolder(result);
        }
        
        /// <summary>
        /// Account counterpart of ClearMyDefaultFolder, forwarding accountId.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndClearAccountDefaultFolder(result);
        }
        
        /// <summary>
        /// folderId, name and description are forwarded in that order within one blocking call.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSetNameAndDescription(result);
        }
        
        /// <summary>
        /// Six arguments are forwarded in declared order. searchActionText is an array of strings
        /// and searchType is passed through, so matching is decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSearchForActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Returns one combined object rather than separate description and action calls, saving a
        /// second round trip.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetDescriptionAndActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Returns the string from EndGetFolderUrl as received.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetFolderUrl(result);
        }
        
        /// <summary>
        /// entityId comes before entityTypeName, the same order used by HasHistoryFolder and
        /// CreateDefaultHistoryFolder.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetHistoryFolderId(result);
        }
        
        /// <summary>
        /// Blocking yes-or-no check that forwards entityId and entityTypeName.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndHasHistoryFolder(result);
        }
        
        /// <summary>
        /// Returns the string produced by EndCreateHistoryFolder. folderBehaviorType is forwarded
        /// as a plain string.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndCreateHistoryFolder(result);
        }
        
        /// <summary>
        /// Same as CreateHistoryFolder but without the folderBehaviorType argument.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndCreateDefaultHistoryFolder(result);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, unlike CreateHistoryFolder.
        /// All five values are strings, so a wrong order is not caught at compile time.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndCreateHistoryFolderWithId(result);
        }
        
        /// <summary>
        /// parentFolderId then folderBehaviorTypeName, forwarded positionally. The matching folders
        /// come back as an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetFoldersByBehaviorType(result);
        }
        
        /// <summary>
        /// Returns action types for creating a root folder, with actionTypes passed through
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetCreateRootFolderActions(result);
        }
        
        /// <summary>
        /// Same as GetCreateRootFolderActions plus a folderId argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetCreateSubFolderActions(result);
        }
        
        /// <summary>
        /// data is an array of DataPair forwarded as given. Completion without an exception from
        /// EndCommitAdditionalFolderData is the only success signal.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndCommitAdditionalFolderData(result);
        }
        
        /// <summary>
        /// Returns entity header data for tagName through the usual blocking pair.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetTaggedEntities(result);
        }
        
        /// <summary>
        /// Same return type and shape as GetTaggedEntities, calling the search operation with
        /// tagToSearch.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSearchTaggedEntities(result);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded as given, and the service acts on it. This wrapper only
        /// waits for EndDeleteFolder.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndDeleteFolder(result);
        }
        
        /// <summary>
        /// folderID then newParentFolderID, forwarded positionally. Both are strings.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// Returns the service's boolean for the name under parentFolderId. isRootFolder is
        /// forwarded alongside it.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Blocking void call taking a single folderId.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is a free-form string forwarded unchanged. No validation of it happens here.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSetFolderState(result);
        }
        
        /// <summary>
        /// Returns the summary array produced by EndGetFolderEntitySummaries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// isEnabled is forwarded with folderID in one blocking call.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndAddRootNodeFolder(result);
        }
        
        /// <summary>
        /// Passes a whole RootNodeFolder object rather than separate id and flag arguments.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Returns one RootNodeFolder for folderID as produced by EndGetRootNodeByFolderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetRootNodeByFolderId(result);
        }
        
        /// <summary>
        /// Takes only the user context. Any filtering by enabled state is done by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetAllEnabledRootNodeFolders(result);
        }
        
        /// <summary>
        /// Returns sub-folder information for folderId through the usual blocking pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Returns the path string as produced by EndGetFolderPath.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Five arguments are forwarded in order: userContext, types, folderId, textToSearch and
        /// filterNames.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndSearchEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Same as SearchEntitiesWithFilters without textToSearch.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// Root-level counterpart of GetSubFoldersWithFilters. It takes no folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetRootFoldersWithFilters(result);
        }
        
        /// <summary>
        /// types, folderId and filterNames are forwarded in that order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// Returns the service's boolean for entityId against filterNames.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndFilterEntity(result);
        }
        
        /// <summary>
        /// Returns the FolderSummary array for folderID through the usual blocking pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetFolderSummary(result);
        }
        
        /// <summary>
        /// Same shape as GetFolderSummary, returning state summaries for folderID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IIPPhoneService)(this)).EndGetFolderStateSummary(result);
        }
    }
}
