/*
 * Wraps a WCF client for ICellPhoneService. Its blocking calls are built on the asynchronous
 * Begin/End pattern, and it also offers event-style asynchronous open and close. Each service call
 * casts the client to ICellPhoneService, starts the Begin call with no callback and no state, then
 * passes the returned IAsyncResult straight to the matching End call. End waits for completion and
 * either yields the reply or throws. OpenAsync and CloseAsync each cache three delegates in fields
 * on first use and hand them to ClientBase.InvokeAsync, which runs the begin step, then the end
 * step, then posts the completion callback. CreateChannel supplies the
 * CellPhoneServiceClientChannel that these interface calls travel through.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System.ServiceModel;


    public partial class CellPhoneServiceWCFClient : System.ServiceModel.ClientBase<ICellPhoneService>, ICellPhoneService
    {

        /// <summary>
        /// Starts opening the communication object without blocking the caller. Each delegate is
        /// created only while its field is null, so later calls on the same instance reuse the same
        /// delegate objects. The null values array means the begin step receives no arguments, and
        /// userState is carried through to the completion callback so a handler can tell requests
        /// apart.
        /// </summary>
        public void OpenAsync(object userState) {
            // A null field means no earlier OpenAsync on this instance has built the delegate yet;
            // once set, the field is never reset here.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ICellPhoneService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ICellPhoneService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // InvokeAsync calls the begin delegate, then the end delegate once the operation
            // finishes, and then posts the completion delegate with an
            // InvokeAsyncCompletedEventArgs holding the error, cancel flag and userState. The
            // completion is posted through an AsyncOperation, so it runs on the caller's
            // synchronization context when one exists.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin step for CloseAsync. It ignores inValues, which CloseAsync always passes as null,
        /// and starts the ICommunicationObject close with the callback and state supplied by
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// End step for CloseAsync. It completes the close, so a failure during closing is thrown
        /// here and reaches the completion callback as the error. It returns null because closing
        /// produces no output values.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Runs as the posted completion callback for CloseAsync. Only Error, Cancelled and
        /// UserState are copied into a plain AsyncCompletedEventArgs; the Results of the
        /// InvokeAsync arguments are dropped, which is harmless because OnEndClose always returns
        /// null.
        /// </summary>
        private void OnCloseCompleted(object state) {
            // When CloseCompleted is null, nothing is raised and the state is never read.
            if ((this.CloseCompleted != null)) {
                // This cast relies on state being the InvokeAsyncCompletedEventArgs that
                // InvokeAsync builds; any other object here would throw InvalidCastException.
                System.ServiceModel.ClientBase<ICellPhoneService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ICellPhoneService>.InvokeAsyncCompletedEventArgs)(state));
                // The client itself is the sender. Handlers match the event to their request
                // through e.UserState, which is the object given to CloseAsync, or null for the
                // parameterless overload.
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state, so CloseCompleted handlers see UserState as null for this
        /// request.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Mirrors OpenAsync for closing. The three delegates are built once per instance, then
        /// InvokeAsync runs OnBeginClose, OnEndClose and finally OnCloseCompleted, which raises
        /// CloseCompleted. The method returns before the close has finished.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ICellPhoneService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ICellPhoneService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // The values array is null because closing takes no arguments. userState is the only
            // link between this request and the CloseCompleted event it later produces.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to get the channel for this client. The channel receives this
        /// client instance as its constructor argument.
        /// </summary>
        protected override ICellPhoneService CreateChannel() {
            return new CellPhoneServiceClientChannel(this);
        }

        /// <summary>
        /// Blocking call built from the async pair: Begin starts the request, and End waits on the
        /// returned IAsyncResult and returns the reply. Like the other user-context calls, it takes
        /// raw credentials rather than an existing AbstractUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Casting to ICellPhoneService reaches the interface's Begin/End members. A null
            // callback and null state are enough, because completion is observed only by calling
            // End right away.
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // End blocks the calling thread until the operation completes. A timeout or service
            // failure is thrown from this line, not from Begin.
            return ((ICellPhoneService)(this)).EndGetSessionUserContext(end);
        }
        
        /// <summary>
        /// Same blocking pattern and the same userId/password arguments as GetSessionUserContext;
        /// only the operation and the result type differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ICellPhoneService)(this)).EndGetPasswordUserContext(end);
        }
        
        /// <summary>
        /// This is the only service call here that takes no arguments at all: no credentials and no
        /// context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetGuestUserContext(null, null);
            return ((ICellPhoneService)(this)).EndGetGuestUserContext(end);
        }
        
        /// <summary>
        /// Returns the bool taken from the reply. A failed call surfaces as an exception from End,
        /// never as false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginExists(userContext, id, null, null);
            return ((ICellPhoneService)(this)).EndExists(end);
        }
        
        /// <summary>
        /// Returns the array exactly as End yields it. This wrapper neither substitutes an empty
        /// array nor filters or sorts the elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ICellPhoneService)(this)).EndGetByFolderID(end);
        }
        
        /// <summary>
        /// Passes id through unchanged and returns the single Folder from the reply. This wrapper
        /// adds no check for a missing result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetByID(userContext, id, null, null);
            return ((ICellPhoneService)(this)).EndGetByID(end);
        }
        
        /// <summary>
        /// Takes only the context, so from the client side the result can vary only with
        /// userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetAll(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetAll(end);
        }
        
        /// <summary>
        /// Void operations still call End, because End is what waits for the operation and throws
        /// any failure. Without it, Save would return at once and its outcome would go unobserved.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSave(userContext, entity, null, null);
            ((ICellPhoneService)(this)).EndSave(end);
        }
        
        /// <summary>
        /// Returns only after End returns, and any failure reported by End propagates to the caller
        /// of Delete.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginDelete(userContext, id, null, null);
            ((ICellPhoneService)(this)).EndDelete(end);
        }
        
        /// <summary>
        /// searchFor and matchType are sent to the service as given. This wrapper does no matching
        /// or trimming of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ICellPhoneService)(this)).EndSearch(end);
        }
        
        /// <summary>
        /// Tree-shaped counterpart that returns FolderForTree items rather than Folder items, for
        /// the context alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetMyRecentFoldersForTree(end);
        }
        
        /// <summary>
        /// AddFolderToFavorites, RemoveFolderFromFavorites and FolderInFavorites each take the same
        /// context and folderId arguments, and each blocks until its End call returns.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndAddFolderToFavorites(end);
        }
        
        /// <summary>
        /// Same argument shape as AddFolderToFavorites. Mixing the two up compiles cleanly, so the
        /// method name is the only guard.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndRemoveFolderFromFavorites(end);
        }
        
        /// <summary>
        /// Returns the bool taken from the reply. A communication failure throws from End instead
        /// of reporting false.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((ICellPhoneService)(this)).EndFolderInFavorites(end);
        }
        
        /// <summary>
        /// Returns Folder objects. GetMyFavoritesForTree below returns FolderForTree objects for
        /// the same context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetMyFavorites(end);
        }
        
        /// <summary>
        /// Tree-shaped form of GetMyFavorites, following the same Begin-then-End sequence.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetMyFavoritesForTree(end);
        }
        
        /// <summary>
        /// Both the types array and the filterNames array are forwarded as given, null included.
        /// Each FavoriteReturn in the result comes straight from the reply.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((ICellPhoneService)(this)).EndGetMyFavoriteEntities(end);
        }
        
        /// <summary>
        /// Returns only a bool, so a caller can check for recent folders without fetching the list
        /// itself.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((ICellPhoneService)(this)).EndRecentIsEmpty(end);
        }
        
        /// <summary>
        /// The favorites counterpart to RecentIsEmpty, with the same single-context argument.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((ICellPhoneService)(this)).EndFavoritesIsEmpty(end);
        }
        
        /// <summary>
        /// Four arguments in a fixed order, three of them strings. Swapping entityId and folderId
        /// compiles but sends the wrong values to the service.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((ICellPhoneService)(this)).EndMoveToFolder(end);
        }
        
        /// <summary>
        /// Enabling and disabling are separate void calls rather than one call with a flag. Each
        /// returns only after its End call.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndEnablePermissionInheritance(end);
        }
        
        /// <summary>
        /// Counterpart of EnablePermissionInheritance with an identical argument list.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndDisablePermissionInheritance(end);
        }
        
        /// <summary>
        /// Targets a given accountId. GetMyDefaultFolderViewData below omits the account and works
        /// from the context alone; both forward actionTypes unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((ICellPhoneService)(this)).EndGetDefaultFolderViewDataForAccount(end);
        }
        
        /// <summary>
        /// Same result type as the account variant, with the accountId argument dropped.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((ICellPhoneService)(this)).EndGetMyDefaultFolderViewData(end);
        }
        
        /// <summary>
        /// Returns the folder id string from the reply, or whatever null or empty value the reply
        /// carries; this wrapper does not check it.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((ICellPhoneService)(this)).EndGetDefaultFolderIDForAccount(end);
        }
        
        /// <summary>
        /// Context-only counterpart of GetDefaultFolderIDForAccount.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetMyDefaultFolderID(end);
        }
        
        /// <summary>
        /// Account-targeted home folder lookup, following the same pattern as the default folder
        /// lookups.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((ICellPhoneService)(this)).EndGetHomeFolderIDForAccount(end);
        }
        
        /// <summary>
        /// Context-only counterpart of GetHomeFolderIDForAccount.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetMyHomeFolderID(end);
        }
        
        /// <summary>
        /// The default-folder setters in this client take folderId as their last argument. The
        /// account and group variants add an owning id just before it.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndSetMyDefaultFolder(end);
        }
        
        /// <summary>
        /// accountId comes before folderId; both are strings, so their order must be kept by hand.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((ICellPhoneService)(this)).EndSetAccountDefaultFolder(end);
        }
        
        /// <summary>
        /// groupId comes before folderId; both are strings, so their order must be kept by hand.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((ICellPhoneService)(this)).EndSetGroupDefaultFolder(end);
        }
        
        /// <summary>
        /// Takes no owner id, only the context and the folder.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndSetPortalDefaultFolder(end);
        }
        
        /// <summary>
        /// Takes only the context, matching SetMyDefaultFolder without the folder argument.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((ICellPhoneService)(this)).EndClearMyDefaultFolder(end);
        }
        
        /// <summary>
        /// Group variant of clearing; groupId identifies whose default is cleared.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((ICellPhoneService)(this)).EndClearGroupDefaultFolder(end);
        }
        
        /// <summary>
        /// Account variant of clearing; accountId identifies whose default is cleared.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((ICellPhoneService)(this)).EndClearAccountDefaultFolder(end);
        }
        
        /// <summary>
        /// name and description are adjacent string arguments after folderId, so the argument order
        /// is all that tells them apart.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((ICellPhoneService)(this)).EndSetNameAndDescription(end);
        }
        
        /// <summary>
        /// Six arguments are forwarded in order, including the searchActionText array and
        /// searchType. The BaseActionType array comes straight from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((ICellPhoneService)(this)).EndSearchForActionsForAnyEntity(end);
        }
        
        /// <summary>
        /// Same leading arguments as SearchForActionsForAnyEntity, without the search text and
        /// search type. It returns one combined description-and-actions object.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ICellPhoneService)(this)).EndGetDescriptionAndActionsForAnyEntity(end);
        }
        
        /// <summary>
        /// Returns the URL string from the reply unchanged.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((ICellPhoneService)(this)).EndGetFolderUrl(end);
        }
        
        /// <summary>
        /// Note the argument order: entityId comes before entityTypeName here and in the history
        /// folder calls below.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((ICellPhoneService)(this)).EndGetHistoryFolderId(end);
        }
        
        /// <summary>
        /// Returns the bool taken from the reply. A failed call throws rather than returning false.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ICellPhoneService)(this)).EndHasHistoryFolder(end);
        }
        
        /// <summary>
        /// Adds folderBehaviorType after the entity arguments and returns the string from the
        /// reply.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((ICellPhoneService)(this)).EndCreateHistoryFolder(end);
        }
        
        /// <summary>
        /// Same as CreateHistoryFolder but without folderBehaviorType.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ICellPhoneService)(this)).EndCreateDefaultHistoryFolder(end);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, a different position from the
        /// other create variants, so calls switched between them need their arguments rechecked.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((ICellPhoneService)(this)).EndCreateHistoryFolderWithId(end);
        }
        
        /// <summary>
        /// Looks up folders under parentFolderId by a behavior type name, both passed as strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((ICellPhoneService)(this)).EndGetFoldersByBehaviorType(end);
        }
        
        /// <summary>
        /// Forwards actionTypes and returns the action array from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((ICellPhoneService)(this)).EndGetCreateRootFolderActions(end);
        }
        
        /// <summary>
        /// Like GetCreateRootFolderActions, plus the folderId of the parent folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((ICellPhoneService)(this)).EndGetCreateSubFolderActions(end);
        }
        
        /// <summary>
        /// The DataPair array is sent as given; the call returns only after End completes.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((ICellPhoneService)(this)).EndCommitAdditionalFolderData(end);
        }
        
        /// <summary>
        /// Looks up entity headers by an exact tagName string, as passed.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((ICellPhoneService)(this)).EndGetTaggedEntities(end);
        }
        
        /// <summary>
        /// Uses tagToSearch where GetTaggedEntities uses tagName, but has the same argument shape
        /// and result type.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((ICellPhoneService)(this)).EndSearchTaggedEntities(end);
        }
        
        /// <summary>
        /// preserveSubFolders is passed straight through; this wrapper does nothing different for
        /// true or false.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((ICellPhoneService)(this)).EndDeleteFolder(end);
        }
        
        /// <summary>
        /// Both ids are strings, folderID first and newParentFolderID second.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((ICellPhoneService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(end);
        }
        
        /// <summary>
        /// Returns the service's bool for the given parent, name and isRootFolder flag.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((ICellPhoneService)(this)).EndEnsureFolderName(end);
        }
        
        /// <summary>
        /// Void call on a single folderId that returns once End completes.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((ICellPhoneService)(this)).EndMoveAsRootFolder(end);
        }
        
        /// <summary>
        /// state is a free-form string passed through unchecked.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((ICellPhoneService)(this)).EndSetFolderState(end);
        }
        
        /// <summary>
        /// Returns the summary array for one folder as received from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((ICellPhoneService)(this)).EndGetFolderEntitySummaries(end);
        }
        
        /// <summary>
        /// Forwards folderID and the isEnabled flag to the service.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((ICellPhoneService)(this)).EndAddRootNodeFolder(end);
        }
        
        /// <summary>
        /// Object form of AddRootNodeFolder that sends a whole RootNodeFolder instead of separate
        /// fields.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((ICellPhoneService)(this)).EndAddRootNodeFolderObject(end);
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder for folderID, with no client-side check for a missing
        /// result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((ICellPhoneService)(this)).EndGetRootNodeByFolderId(end);
        }
        
        /// <summary>
        /// Takes only the context and returns the array from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((ICellPhoneService)(this)).EndGetAllEnabledRootNodeFolders(end);
        }
        
        /// <summary>
        /// Returns the SubFolderInfo array for folderId as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((ICellPhoneService)(this)).EndGetSubFolderInfo(end);
        }
        
        /// <summary>
        /// Returns the path string from the reply unchanged.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((ICellPhoneService)(this)).EndGetFolderPath(end);
        }
        
        /// <summary>
        /// Differs from GetEntitiesWithFilters only by textToSearch, placed between folderId and
        /// filterNames.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((ICellPhoneService)(this)).EndSearchEntitiesWithFilters(end);
        }
        
        /// <summary>
        /// Same arguments as SearchEntitiesWithFilters minus the search text.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ICellPhoneService)(this)).EndGetEntitiesWithFilters(end);
        }
        
        /// <summary>
        /// Root-level counterpart of GetSubFoldersWithFilters, without a folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((ICellPhoneService)(this)).EndGetRootFoldersWithFilters(end);
        }
        
        /// <summary>
        /// Adds folderId between types and filterNames, compared with GetRootFoldersWithFilters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((ICellPhoneService)(this)).EndGetSubFoldersWithFilters(end);
        }
        
        /// <summary>
        /// Returns the bool verdict for one entityId against filterNames; failures throw from End.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((ICellPhoneService)(this)).EndFilterEntity(end);
        }
        
        /// <summary>
        /// Returns the FolderSummary array for folderID as received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((ICellPhoneService)(this)).EndGetFolderSummary(end);
        }
        
        /// <summary>
        /// State-summary counterpart of GetFolderSummary, with the same arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult end = ((ICellPhoneService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((ICellPhoneService)(this)).EndGetFolderStateSummary(end);
        }
    }
}
