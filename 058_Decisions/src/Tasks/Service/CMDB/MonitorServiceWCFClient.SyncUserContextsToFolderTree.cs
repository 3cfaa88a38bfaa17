/*
 * Client for the IMonitorService contract, built on WCF's ClientBase. Every public operation runs
 * one blocking call as a Begin/End pair on this same client, seen through IMonitorService. It
 * passes no callback and no state to Begin, so the End call waits for the reply and either returns
 * its result or throws the failure the operation produced. Apart from the three close delegates,
 * which CloseAsync creates on first use and then keeps, the methods share no state. CreateChannel
 * supplies the channel object that the Begin/End calls run over. The three user-context methods
 * need no context argument; every other operation takes an AbstractUserContext as its first
 * argument and forwards it unchanged.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System.ServiceModel;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.RootNodes;
    
    
    public partial class MonitorServiceWCFClient : System.ServiceModel.ClientBase<IMonitorService>, IMonitorService {
        /// <summary>
        /// Starts closing the client without blocking. It delegates to ClientBase.InvokeAsync,
        /// which runs the begin step, then the end step, then posts the completion callback
        /// carrying userState.
        /// </summary>
        public void CloseAsync(object userState) {
            // Each delegate field is filled only while it is still null, so repeated CloseAsync
            // calls reuse the same three delegate instances instead of allocating new ones.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            // The end delegate is paired with the begin delegate above; InvokeAsync calls it with
            // the IAsyncResult that OnBeginClose returned.
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            // InvokeAsync posts OnCloseCompleted through the synchronization context captured when
            // the operation starts, so the completion runs on that context rather than on the I/O
            // thread.
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Close takes no inputs, hence the null in-values array. userState is carried through
            // unchanged and handed back with the completion, so a caller can tell overlapping
            // close requests apart.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Supplies the channel that ClientBase uses for every call in this class. The channel is
        /// the nested MonitorServiceClientChannel, built around this client instance.
        /// </summary>
        protected override IMonitorService CreateChannel() {
            return new MonitorServiceWCFClient.MonitorServiceClientChannel(this);
        }
        
        /// <summary>
        /// Returns a SessionUserContext for the given credentials. userId and password are passed,
        /// in that order, straight into the Begin call; nothing is checked or changed on the client
        /// side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Begin gets null for both the callback and the state object. Completion is picked up
            // only by the End call on the next line, which blocks until the reply arrives.
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((IMonitorService)(this)).EndGetSessionUserContext(resultValue);
        }
        
        /// <summary>
        /// Same blocking Begin/End pattern as GetSessionUserContext with the same two arguments,
        /// but the result is a PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IMonitorService)(this)).EndGetPasswordUserContext(resultValue);
        }
        
        /// <summary>
        /// The only operation here that takes neither a user context nor credentials. Begin gets
        /// just the null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetGuestUserContext(null, null);
            return ((IMonitorService)(this)).EndGetGuestUserContext(resultValue);
        }
        
        /// <summary>
        /// Returns the server's boolean answer for the id under the given context. Any failure is
        /// thrown by the End call rather than reported as false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginExists(userContext, id, null, null);
            return ((IMonitorService)(this)).EndExists(resultValue);
        }
        
        /// <summary>
        /// Returns whatever Folder array the End call yields, passed back as is. This client adds
        /// no filtering, sorting or null-to-empty conversion.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IMonitorService)(this)).EndGetByFolderID(resultValue);
        }
        
        /// <summary>
        /// Single-folder counterpart of GetByFolderID. The context and id go to Begin unchanged,
        /// and End returns one Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IMonitorService)(this)).EndGetByID(resultValue);
        }
        
        /// <summary>
        /// The context is the only input, so everything in the returned array depends on the
        /// server's handling of that context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetAll(userContext, null, null);
            return ((IMonitorService)(this)).EndGetAll(resultValue);
        }
        
        /// <summary>
        /// Nothing is returned, but End is still called. That makes the method wait for the save to
        /// finish, and any fault is thrown to the caller instead of being lost with an unobserved
        /// IAsyncResult.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSave(userContext, entity, null, null);
            ((IMonitorService)(this)).EndSave(resultValue);
        }
        
        /// <summary>
        /// Void pattern like Save: Begin takes the context and id, and End blocks until the delete
        /// finishes or throws.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginDelete(userContext, id, null, null);
            ((IMonitorService)(this)).EndDelete(resultValue);
        }
        
        /// <summary>
        /// matchType is the ORMapper QueryMatchType value and is forwarded unchanged with
        /// searchFor. Both go to Begin in the order they are declared here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IMonitorService)(this)).EndSearch(resultValue);
        }
        
        /// <summary>
        /// Returns FolderForTree items rather than Folder, the same element type that
        /// GetMyFavoritesForTree returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IMonitorService)(this)).EndGetMyRecentFoldersForTree(resultValue);
        }
        
        /// <summary>
        /// Adding and removing favorites are both void Begin/End pairs keyed by folderId. Each call
        /// blocks until the server finishes.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndAddFolderToFavorites(resultValue);
        }
        
        /// <summary>
        /// Mirror of AddFolderToFavorites with the same argument list and the same blocking End
        /// call.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndRemoveFolderFromFavorites(resultValue);
        }
        
        /// <summary>
        /// Boolean query over the same folderId key that AddFolderToFavorites and
        /// RemoveFolderFromFavorites use.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IMonitorService)(this)).EndFolderInFavorites(resultValue);
        }
        
        /// <summary>
        /// Returns full Folder objects. GetMyFavoritesForTree below returns FolderForTree items for
        /// the same context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IMonitorService)(this)).EndGetMyFavorites(resultValue);
        }
        
        /// <summary>
        /// Same shape as GetMyRecentFoldersForTree. Only the Begin/End pair it calls differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IMonitorService)(this)).EndGetMyFavoritesForTree(resultValue);
        }
        
        /// <summary>
        /// types and filterNames are both arrays and are forwarded as given. The client makes no
        /// copy and no null or empty check before Begin.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IMonitorService)(this)).EndGetMyFavoriteEntities(resultValue);
        }
        
        /// <summary>
        /// Boolean check for the recent list, exposed as its own call so a caller can test it
        /// without fetching GetMyRecentFoldersForTree.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IMonitorService)(this)).EndRecentIsEmpty(resultValue);
        }
        
        /// <summary>
        /// Favorites counterpart of RecentIsEmpty, following the same Begin/End pattern.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IMonitorService)(this)).EndFavoritesIsEmpty(resultValue);
        }
        
        /// <summary>
        /// Argument order is entityTypeName, then entityId, then folderId. The history-folder
        /// methods below take entityId before entityTypeName, so callers must watch the order when
        /// switching between them.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IMonitorService)(this)).EndMoveToFolder(resultValue);
        }
        
        /// <summary>
        /// Enable and disable are separate void operations with identical signatures. The blocking
        /// End call means the change has finished on return.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndEnablePermissionInheritance(resultValue);
        }
        
        /// <summary>
        /// Mirror of EnablePermissionInheritance that calls the Disable Begin/End pair.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndDisablePermissionInheritance(resultValue);
        }
        
        /// <summary>
        /// The actionTypes array travels with accountId into Begin, and End returns a single
        /// FolderViewData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IMonitorService)(this)).EndGetDefaultFolderViewDataForAccount(resultValue);
        }
        
        /// <summary>
        /// Like GetDefaultFolderViewDataForAccount but with no accountId. Only the context and
        /// actionTypes are sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IMonitorService)(this)).EndGetMyDefaultFolderViewData(resultValue);
        }
        
        /// <summary>
        /// Returns a folder id string for the account exactly as End yields it. There is no
        /// client-side check for null or empty.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IMonitorService)(this)).EndGetDefaultFolderIDForAccount(resultValue);
        }
        
        /// <summary>
        /// Context-only variant of GetDefaultFolderIDForAccount.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IMonitorService)(this)).EndGetMyDefaultFolderID(resultValue);
        }
        
        /// <summary>
        /// Same shape as GetDefaultFolderIDForAccount but calls the home-folder Begin/End pair.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IMonitorService)(this)).EndGetHomeFolderIDForAccount(resultValue);
        }
        
        /// <summary>
        /// Context-only variant of GetHomeFolderIDForAccount.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IMonitorService)(this)).EndGetMyHomeFolderID(resultValue);
        }
        
        /// <summary>
        /// The setters below (my, account, group, portal) differ only in the extra key they pass
        /// before folderId. Each blocks on its End call.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndSetMyDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// accountId comes before folderId, and both are forwarded in that order.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IMonitorService)(this)).EndSetAccountDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// groupId comes before folderId, matching the order used by SetAccountDefaultFolder.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IMonitorService)(this)).EndSetGroupDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// Takes only folderId besides the context, with no account or group key.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndSetPortalDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// The clear operations mirror the setters but take no folderId. The context alone
        /// identifies the caller's own default.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IMonitorService)(this)).EndClearMyDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// Group counterpart of ClearMyDefaultFolder, keyed by groupId.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IMonitorService)(this)).EndClearGroupDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// Account counterpart of ClearMyDefaultFolder, keyed by accountId.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IMonitorService)(this)).EndClearAccountDefaultFolder(resultValue);
        }
        
        /// <summary>
        /// name and description are sent together in one Begin call, so both values go to the
        /// server in a single operation.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IMonitorService)(this)).EndSetNameAndDescription(resultValue);
        }
        
        /// <summary>
        /// Takes six inputs, which reach Begin in the declared order: actionTypes, typeName,
        /// entityID, searchActionText, then searchType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IMonitorService)(this)).EndSearchForActionsForAnyEntity(resultValue);
        }
        
        /// <summary>
        /// Same leading arguments as SearchForActionsForAnyEntity without the search text and type.
        /// Returns one EntityDescriptionAndActions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IMonitorService)(this)).EndGetDescriptionAndActionsForAnyEntity(resultValue);
        }
        
        /// <summary>
        /// Returns the string End yields for folderId, unchanged.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IMonitorService)(this)).EndGetFolderUrl(resultValue);
        }
        
        /// <summary>
        /// Argument order here is entityId, then entityTypeName, which is the reverse of
        /// MoveToFolder.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IMonitorService)(this)).EndGetHistoryFolderId(resultValue);
        }
        
        /// <summary>
        /// Boolean companion to GetHistoryFolderId with the same arguments in the same order.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IMonitorService)(this)).EndHasHistoryFolder(resultValue);
        }
        
        /// <summary>
        /// folderBehaviorType is a plain string forwarded after entityTypeName. The returned string
        /// comes straight from End.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IMonitorService)(this)).EndCreateHistoryFolder(resultValue);
        }
        
        /// <summary>
        /// Same as CreateHistoryFolder but without folderBehaviorType.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IMonitorService)(this)).EndCreateDefaultHistoryFolder(resultValue);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, and Begin receives the five
        /// inputs in exactly this order. Reordering parameters here must keep the Begin call in
        /// step.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IMonitorService)(this)).EndCreateHistoryFolderWithId(resultValue);
        }
        
        /// <summary>
        /// parentFolderId and folderBehaviorTypeName are forwarded unchanged. The result is a
        /// Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IMonitorService)(this)).EndGetFoldersByBehaviorType(resultValue);
        }
        
        /// <summary>
        /// Returns BaseActionType items for the given actionTypes without any folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IMonitorService)(this)).EndGetCreateRootFolderActions(resultValue);
        }
        
        /// <summary>
        /// Sub-folder variant of GetCreateRootFolderActions. folderId follows actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IMonitorService)(this)).EndGetCreateSubFolderActions(resultValue);
        }
        
        /// <summary>
        /// data is an array of ContextData.DataPair sent with folderId in one void call. End blocks
        /// until the commit completes.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IMonitorService)(this)).EndCommitAdditionalFolderData(resultValue);
        }
        
        /// <summary>
        /// Returns EntityHeaderData from ORMapper, keyed by tagName.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IMonitorService)(this)).EndGetTaggedEntities(resultValue);
        }
        
        /// <summary>
        /// Same return type as GetTaggedEntities, but calls the search Begin/End pair with
        /// tagToSearch.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IMonitorService)(this)).EndSearchTaggedEntities(resultValue);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded as given. Beyond passing the flag, this client does
        /// nothing with child folders.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IMonitorService)(this)).EndDeleteFolder(resultValue);
        }
        
        /// <summary>
        /// Both folder ids go to Begin in declared order, the folder first and then the new parent.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IMonitorService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(resultValue);
        }
        
        /// <summary>
        /// isRootFolder follows name. The boolean result is whatever End returns.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IMonitorService)(this)).EndEnsureFolderName(resultValue);
        }
        
        /// <summary>
        /// Void Begin/End pair keyed only by folderId.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IMonitorService)(this)).EndMoveAsRootFolder(resultValue);
        }
        
        /// <summary>
        /// state is a plain string forwarded with folderId, and End blocks until the change
        /// completes.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IMonitorService)(this)).EndSetFolderState(resultValue);
        }
        
        /// <summary>
        /// Returns FolderEntitySummaryData items for folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IMonitorService)(this)).EndGetFolderEntitySummaries(resultValue);
        }
        
        /// <summary>
        /// isEnabled is passed with folderID. Compare AddRootNodeFolderObject, which sends a whole
        /// RootNodeFolder instead.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IMonitorService)(this)).EndAddRootNodeFolder(resultValue);
        }
        
        /// <summary>
        /// Sends a RootNodeFolder object as built by the caller, instead of the id and flag pair
        /// that AddRootNodeFolder takes.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IMonitorService)(this)).EndAddRootNodeFolderObject(resultValue);
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder for folderID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IMonitorService)(this)).EndGetRootNodeByFolderId(resultValue);
        }
        
        /// <summary>
        /// Context-only query that returns a RootNodeFolder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IMonitorService)(this)).EndGetAllEnabledRootNodeFolders(resultValue);
        }
        
        /// <summary>
        /// Returns SubFolderInfo items for folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IMonitorService)(this)).EndGetSubFolderInfo(resultValue);
        }
        
        /// <summary>
        /// Returns the folder path string from End, unchanged.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IMonitorService)(this)).EndGetFolderPath(resultValue);
        }
        
        /// <summary>
        /// Four inputs follow the context in declared order: types, folderId, textToSearch,
        /// filterNames.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IMonitorService)(this)).EndSearchEntitiesWithFilters(resultValue);
        }
        
        /// <summary>
        /// GetEntitiesWithFilters is SearchEntitiesWithFilters without textToSearch, with the other
        /// arguments in the same order.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IMonitorService)(this)).EndGetEntitiesWithFilters(resultValue);
        }
        
        /// <summary>
        /// Root-level counterpart of GetSubFoldersWithFilters. It takes no folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IMonitorService)(this)).EndGetRootFoldersWithFilters(resultValue);
        }
        
        /// <summary>
        /// folderId is placed between types and filterNames, matching GetEntitiesWithFilters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IMonitorService)(this)).EndGetSubFoldersWithFilters(resultValue);
        }
        
        /// <summary>
        /// Returns the boolean End yields for one entityId and the given filter names.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IMonitorService)(this)).EndFilterEntity(resultValue);
        }
        
        /// <summary>
        /// The summary calls come in pairs: a plain one and a ByVisibility one that adds
        /// includeHidden after folderID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IMonitorService)(this)).EndGetFolderSummary(resultValue);
        }
        
        /// <summary>
        /// State counterpart of GetFolderSummary with the same folderID input.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IMonitorService)(this)).EndGetFolderStateSummary(resultValue);
        }
        
        /// <summary>
        /// includeHidden is forwarded with folderID. Otherwise this matches GetFolderSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IMonitorService)(this)).EndGetFolderSummaryByVisibility(resultValue);
        }
        
        /// <summary>
        /// includeHidden is forwarded as in GetFolderSummaryByVisibility. Otherwise this matches
        /// GetFolderStateSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IMonitorService)(this)).EndGetFolderStateSummaryByVisibility(resultValue);
        }
        
        /// <summary>
        /// Context-only query that returns a Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IMonitorService)(this)).EndGetAllMyFolders(resultValue);
        }
        
        /// <summary>
        /// accountId is forwarded to Begin, and the returned array comes straight from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IMonitorService)(this)).EndGetAllFoldersByAccountId(resultValue);
        }
        
        /// <summary>
        /// Context-only query for root folders. GetMyRootFolders below has the same shape.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IMonitorService)(this)).EndGetRootFolders(resultValue);
        }
        
        /// <summary>
        /// Same shape as GetRootFolders but calls the "My" Begin/End pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultValue = ((IMonitorService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IMonitorService)(this)).EndGetMyRootFolders(resultValue);
        }
    }
}
