/*
 * Exposes a remote folder, favorites and history-folder service as blocking methods on a WCF
 * client, plus an event-based asynchronous close. Each service method starts the request through
 * the IFurnitureService Begin member with no callback and no state. It then passes the returned
 * IAsyncResult straight to the matching End member, which waits for the reply and returns its
 * result or throws the service's fault. CreateChannel supplies the object the base class uses as
 * its channel. CloseAsync lazily builds and caches three delegates and hands them to
 * ClientBase.InvokeAsync, and OnCloseCompleted later turns that completion into a CloseCompleted
 * event.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class FurnitureServiceWCFClient : System.ServiceModel.ClientBase<IFurnitureService>, IFurnitureService {

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the close has finished. Only
        /// Error, Cancelled and UserState are copied into the new AsyncCompletedEventArgs; the
        /// Results of the InvokeAsyncCompletedEventArgs are not carried over.
        /// </summary>
        private void OnCloseCompleted(object state) {
            // When this.CloseCompleted is null, the completion is dropped and any close error in e.Error is
            // never seen by a caller.
            if ((this.CloseCompleted != null)) {
                // The cast holds because CloseAsync registers this method as its completion
                // callback, and InvokeAsync passes its completion args as the state. Any other
                // state type would throw InvalidCastException here.
                System.ServiceModel.ClientBase<IFurnitureService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFurnitureService>.InvokeAsyncCompletedEventArgs)(state));
                // Passing e.UserState through lets a handler match the event to the CloseAsync
                // call that started it. For example, CloseAsync("A") raises CloseCompleted with
                // UserState "A", while CloseAsync() gives null.
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards null as userState, so CloseCompleted handlers see a null UserState and cannot
        /// tell two such calls apart.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Returns once the close has been handed to InvokeAsync. Completion, including any error
        /// from the close, reaches the caller through CloseCompleted rather than as a return value
        /// here.
        /// </summary>
        public void CloseAsync(object userState) {
            // Each delegate is created on first use and cached in its field, so repeated closes
            // reuse the same instances. The three checks are independent, so a field that is
            // already set is kept as it is.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IFurnitureService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IFurnitureService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // The argument array is null because closing takes no inputs. InvokeAsync runs
            // OnBeginClose, finishes through OnEndClose, then posts OnCloseCompleted on the
            // synchronization context captured when the call started.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The base class obtains its channel by calling this override, so the object built here
        /// around this client instance is what its Channel member returns.
        /// </summary>
        protected override IFurnitureService CreateChannel() {
            return new FurnitureServiceClientChannel(this);
        }
        
        /// <summary>
        /// Blocks the calling thread: Begin starts the request with a null callback and null state,
        /// and End waits for the reply before returning the context or throwing the fault. This
        /// call and the next two take no user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The cast reaches the interface's Begin and End members. userId and password go to
            // Begin exactly as given, with no null or empty check here.
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IFurnitureService)(this)).EndGetSessionUserContext(result);
        }
        
        /// <summary>
        /// Uses the same blocking pattern and the same two credentials as GetSessionUserContext,
        /// but the reply comes back typed as a PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IFurnitureService)(this)).EndGetPasswordUserContext(result);
        }
        
        /// <summary>
        /// Takes no arguments, so Begin receives only the null callback and the null state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetGuestUserContext(null, null);
            return ((IFurnitureService)(this)).EndGetGuestUserContext(result);
        }

        /// <summary>
        /// From here on, every operation takes an AbstractUserContext first and forwards it
        /// unchanged. A fault raised in End propagates as an exception rather than coming back as
        /// false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginExists(userContext, id, null, null);
            return ((IFurnitureService)(this)).EndExists(result);
        }
        
        /// <summary>
        /// Returns an array for folderID, whereas GetByID returns a single Folder. Both pass their
        /// string to Begin without checking it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IFurnitureService)(this)).EndGetByFolderID(result);
        }
        
        /// <summary>
        /// End's value is returned without any check, so handling a missing folder is left to the
        /// caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IFurnitureService)(this)).EndGetByID(result);
        }
        
        /// <summary>
        /// Takes only the user context, so which folders come back is decided by the service for
        /// that context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetAll(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetAll(result);
        }
        
        /// <summary>
        /// Void operations still call End, because End blocks until the reply arrives and rethrows
        /// any fault. Without it, Save would return before the request completes and errors would
        /// go unseen.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSave(userContext, entity, null, null);
            ((IFurnitureService)(this)).EndSave(result);
        }
        
        /// <summary>
        /// Takes just an id; DeleteFolder and DeleteFolderMoveChildFoldersToNewFolder below are the
        /// variants that also carry subfolder arguments.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginDelete(userContext, id, null, null);
            ((IFurnitureService)(this)).EndDelete(result);
        }
        
        /// <summary>
        /// matchType is forwarded untouched, so how searchFor is matched is decided by the service,
        /// not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IFurnitureService)(this)).EndSearch(result);
        }
        
        /// <summary>
        /// Returns FolderForTree entries rather than Folder, like GetMyFavoritesForTree below.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyRecentFoldersForTree(result);
        }
        
        /// <summary>
        /// Add and RemoveFolderFromFavorites both wait for End. A later FolderInFavorites call on
        /// the same thread is therefore sent only after the change call has returned.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndAddFolderToFavorites(result);
        }
        
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndRemoveFolderFromFavorites(result);
        }
        
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndFolderInFavorites(result);
        }
        
        /// <summary>
        /// Shares its single input with GetMyFavoritesForTree, but the element type differs: Folder
        /// here, FolderForTree there.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyFavorites(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyFavoritesForTree(result);
        }
        
        /// <summary>
        /// types and filterNames go to Begin as the same array references; this wrapper does not
        /// copy, validate or empty-check them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IFurnitureService)(this)).EndGetMyFavoriteEntities(result);
        }
        
        /// <summary>
        /// RecentIsEmpty and FavoritesIsEmpty return one bool each, so emptiness can be tested
        /// without fetching the full lists.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IFurnitureService)(this)).EndRecentIsEmpty(result);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IFurnitureService)(this)).EndFavoritesIsEmpty(result);
        }
        
        /// <summary>
        /// Argument order matters: entityTypeName comes before entityId, then folderId, and Begin
        /// receives them in that order. Swapping the two strings at a call site still compiles.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IFurnitureService)(this)).EndMoveToFolder(result);
        }
        
        /// <summary>
        /// Enable and DisablePermissionInheritance differ only in which Begin/End pair they call.
        /// Apart from the context, each takes only the folder id.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndEnablePermissionInheritance(result);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndDisablePermissionInheritance(result);
        }
        
        /// <summary>
        /// This account form adds accountId ahead of actionTypes; GetMyDefaultFolderViewData below
        /// omits it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IFurnitureService)(this)).EndGetDefaultFolderViewDataForAccount(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IFurnitureService)(this)).EndGetMyDefaultFolderViewData(result);
        }
        
        /// <summary>
        /// The ForAccount and My pairs here mirror each other. Each ForAccount form inserts
        /// accountId after the context, each My form takes the context alone, and both return End's
        /// id string unchanged.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetDefaultFolderIDForAccount(result);
        }
        
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyDefaultFolderID(result);
        }
        
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetHomeFolderIDForAccount(result);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyHomeFolderID(result);
        }
        
        /// <summary>
        /// The Set default folder calls each block until End returns. The account and group forms
        /// pass their owner id before folderId, so Begin sees (context, id, folderId).
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndSetMyDefaultFolder(result);
        }
        
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IFurnitureService)(this)).EndSetAccountDefaultFolder(result);
        }
        
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IFurnitureService)(this)).EndSetGroupDefaultFolder(result);
        }
        
        /// <summary>
        /// The portal form takes no owner id, only folderId after the context.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndSetPortalDefaultFolder(result);
        }
        
        /// <summary>
        /// The Clear forms mirror the matching Set forms without folderId. The group and account
        /// variants keep their owner id as the second argument.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IFurnitureService)(this)).EndClearMyDefaultFolder(result);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IFurnitureService)(this)).EndClearGroupDefaultFolder(result);
        }
        
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IFurnitureService)(this)).EndClearAccountDefaultFolder(result);
        }
        
        /// <summary>
        /// Sends name and description in one request after folderId. The wrapper reads no current
        /// values, so a null passed for either goes to Begin as given.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IFurnitureService)(this)).EndSetNameAndDescription(result);
        }
        
        /// <summary>
        /// Six arguments go to Begin in declaration order. searchActionText (an array) and
        /// searchType (an ActionSearchType) are forwarded unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IFurnitureService)(this)).EndSearchForActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Takes the same typeName and entityID pair as SearchForActionsForAnyEntity, minus the
        /// search inputs. The reply is a single EntityDescriptionAndActions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IFurnitureService)(this)).EndGetDescriptionAndActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// Returns the URL string as End yields it; no formatting or escaping happens here.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetFolderUrl(result);
        }
        
        /// <summary>
        /// Arguments go in the order entityId then entityTypeName, the reverse of MoveToFolder.
        /// HasHistoryFolder, CreateHistoryFolder and CreateDefaultHistoryFolder use the same order.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IFurnitureService)(this)).EndGetHistoryFolderId(result);
        }
        
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IFurnitureService)(this)).EndHasHistoryFolder(result);
        }
        
        /// <summary>
        /// folderBehaviorType travels as a plain string with no checking, after the entity pair.
        /// The id string that End returns is passed back unchanged.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IFurnitureService)(this)).EndCreateHistoryFolder(result);
        }
        
        /// <summary>
        /// Identical to CreateHistoryFolder except that it takes no folderBehaviorType argument.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IFurnitureService)(this)).EndCreateDefaultHistoryFolder(result);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, unlike the other history
        /// calls. Begin receives all five arguments in this declared order.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IFurnitureService)(this)).EndCreateHistoryFolderWithId(result);
        }
        
        /// <summary>
        /// parentFolderId precedes folderBehaviorTypeName, and both go to Begin unchecked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IFurnitureService)(this)).EndGetFoldersByBehaviorType(result);
        }
        
        /// <summary>
        /// GetCreateRootFolderActions and GetCreateSubFolderActions differ only by folderId, which
        /// the sub-folder form appends after actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IFurnitureService)(this)).EndGetCreateRootFolderActions(result);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetCreateSubFolderActions(result);
        }
        
        /// <summary>
        /// The data array is sent together with folderId in one request. End is called so that the
        /// commit has finished, or thrown, before this method returns.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IFurnitureService)(this)).EndCommitAdditionalFolderData(result);
        }
        
        /// <summary>
        /// Takes tagName, while SearchTaggedEntities takes tagToSearch. Both return
        /// EntityHeaderData arrays straight from End.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IFurnitureService)(this)).EndGetTaggedEntities(result);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IFurnitureService)(this)).EndSearchTaggedEntities(result);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded as it is; this wrapper does not look at the folder tree
        /// itself.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IFurnitureService)(this)).EndDeleteFolder(result);
        }
        
        /// <summary>
        /// newParentFolderID follows folderID and both go to Begin in that order, so two transposed
        /// ids would still compile.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IFurnitureService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }
        
        /// <summary>
        /// isRootFolder goes to Begin after name. parentFolderId is sent even when isRootFolder is
        /// true, carrying whatever the caller supplied.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IFurnitureService)(this)).EndEnsureFolderName(result);
        }
        
        /// <summary>
        /// Takes only folderId and, like the other void operations, blocks until End returns.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IFurnitureService)(this)).EndMoveAsRootFolder(result);
        }
        
        /// <summary>
        /// state is a plain string forwarded unchanged; no set of allowed values is enforced here.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IFurnitureService)(this)).EndSetFolderState(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetFolderEntitySummaries(result);
        }
        
        /// <summary>
        /// AddRootNodeFolder sends folderID and isEnabled as separate values, while
        /// AddRootNodeFolderObject sends a whole RootNodeFolder. Both block on End.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IFurnitureService)(this)).EndAddRootNodeFolder(result);
        }
        
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IFurnitureService)(this)).EndAddRootNodeFolderObject(result);
        }
        
        /// <summary>
        /// Returns one RootNodeFolder, where GetAllEnabledRootNodeFolders returns an array. Any
        /// filtering happens in the service call, since nothing here filters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IFurnitureService)(this)).EndGetRootNodeByFolderId(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetAllEnabledRootNodeFolders(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetSubFolderInfo(result);
        }
        
        /// <summary>
        /// Returns the path string exactly as End yields it, with no splitting or joining in this
        /// wrapper.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetFolderPath(result);
        }
        
        /// <summary>
        /// Adds textToSearch between folderId and filterNames. GetEntitiesWithFilters below takes
        /// the same arguments without it.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IFurnitureService)(this)).EndSearchEntitiesWithFilters(result);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IFurnitureService)(this)).EndGetEntitiesWithFilters(result);
        }
        
        /// <summary>
        /// The root and sub-folder filter queries share types and filterNames. The sub-folder form
        /// adds folderId between them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IFurnitureService)(this)).EndGetRootFoldersWithFilters(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IFurnitureService)(this)).EndGetSubFoldersWithFilters(result);
        }
        
        /// <summary>
        /// filterNames goes to Begin as given, and End's bool is the only result.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IFurnitureService)(this)).EndFilterEntity(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IFurnitureService)(this)).EndGetFolderSummary(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IFurnitureService)(this)).EndGetFolderStateSummary(result);
        }
        
        /// <summary>
        /// The ByVisibility forms add includeHidden after folderID. The plain GetFolderSummary and
        /// GetFolderStateSummary send no such flag.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IFurnitureService)(this)).EndGetFolderSummaryByVisibility(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IFurnitureService)(this)).EndGetFolderStateSummaryByVisibility(result);
        }
        
        /// <summary>
        /// Takes only the context, while GetAllFoldersByAccountId adds accountId. Both return
        /// Folder arrays from End unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetAllMyFolders(result);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult result = ((IFurnitureService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetAllFoldersByAccountId(result);
        }
    }
}
