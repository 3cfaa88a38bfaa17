/*
 * Exposes the rack service contract as blocking calls on a WCF ClientBase proxy. Each public
 * method passes its arguments unchanged, and in the same order, to the matching Begin method
 * through the IRackService interface, with no callback and no state object. It then at once hands
 * the returned IAsyncResult to the matching End method, which waits for the request to finish and
 * yields its result. No method here keeps state of its own or calls another method of this set;
 * what they share is the channel that the ClientBase base class manages. Every method is virtual,
 * so a subclass can replace any single operation.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class RackServiceWCFClient : System.ServiceModel.ClientBase<IRackService>, IRackService {
        
        /// <summary>
        /// Returns the boolean that the End call produces for the given id. userContext and id
        /// reach the service as passed, with no null or empty check on this side.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Passing null for both the callback and the state means no code runs on completion
            // and nothing is attached to the IAsyncResult. The cast to IRackService calls through
            // the interface mapping, which also reaches members implemented explicitly.
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginExists(userContext, id, null, null);
            // EndExists blocks the calling thread until the request finishes and rethrows any
            // error raised while it ran. An exception from the remote call therefore surfaces here
            // rather than at the Begin line, and a caller wanting a timeout or cancellation has no
            // hook in this method.
            return ((IRackService)(this)).EndExists(asyncResult);
        }
        
        /// <summary>
        /// Hands back the array from EndGetByFolderID unchanged. This client neither copies nor
        /// filters it, so an empty or null result reaches the caller exactly as the End call
        /// returned it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IRackService)(this)).EndGetByFolderID(asyncResult);
        }
        
        /// <summary>
        /// Single-entity counterpart of GetByFolderID: the End call yields one Folder, not an
        /// array, for the given id, and that value is returned as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IRackService)(this)).EndGetByID(asyncResult);
        }
        
        /// <summary>
        /// Takes only the user context and applies no filter or paging of its own to the array it
        /// returns, so the whole result is materialised in one response.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetAll(userContext, null, null);
            return ((IRackService)(this)).EndGetAll(asyncResult);
        }
        
        /// <summary>
        /// In the void operations the End call is still made. It is what waits for completion and
        /// reports failures. Without it, Save would return before the request finished, and any
        /// error would be lost along with the unobserved IAsyncResult.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSave(userContext, entity, null, null);
            ((IRackService)(this)).EndSave(asyncResult);
        }
        
        /// <summary>
        /// No result is returned, so a failed delete can only show itself as an exception thrown
        /// from the End call below.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginDelete(userContext, id, null, null);
            ((IRackService)(this)).EndDelete(asyncResult);
        }
        
        /// <summary>
        /// searchFor and matchType travel together in one request. This client does not read the
        /// QueryMatchType value, so how the text is matched depends only on what the End call
        /// returns for it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IRackService)(this)).EndSearch(asyncResult);
        }
        
        /// <summary>
        /// Returns FolderForTree items rather than Folder. GetMyFavoritesForTree,
        /// GetMyRootFoldersForTree and GetSubFoldersForTree return the same element type from the
        /// same call shape.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IRackService)(this)).EndGetMyRecentFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// AddFolderToFavorites and RemoveFolderFromFavorites take the same arguments and differ
        /// only in the Begin/End pair they call. Each waits for its own End call, so on one thread
        /// an add followed by a remove is sent in that order.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IRackService)(this)).EndAddFolderToFavorites(asyncResult);
        }
        
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IRackService)(this)).EndRemoveFolderFromFavorites(asyncResult);
        }
        
        /// <summary>
        /// The bool comes straight from EndFolderInFavorites. Nothing is cached, so two calls each
        /// make their own request and can differ if favorites change in between.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IRackService)(this)).EndFolderInFavorites(asyncResult);
        }
        
        /// <summary>
        /// Returns full Folder objects. GetMyFavoritesForTree, below, has the same parameters but
        /// returns the FolderForTree form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IRackService)(this)).EndGetMyFavorites(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IRackService)(this)).EndGetMyFavoritesForTree(asyncResult);
        }
        
        /// <summary>
        /// types and filterNames are passed to the Begin call as they arrive. Neither is checked
        /// for null or emptiness here, so any such case is left to the End call's outcome.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IRackService)(this)).EndGetMyFavoriteEntities(asyncResult);
        }
        
        /// <summary>
        /// RecentIsEmpty and FavoritesIsEmpty each take only the user context and return the bool
        /// from their End call with no further logic.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IRackService)(this)).EndRecentIsEmpty(asyncResult);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IRackService)(this)).EndFavoritesIsEmpty(asyncResult);
        }
        
        /// <summary>
        /// The argument order here is entityTypeName, then entityId, then folderId. The
        /// history-folder methods below take entityId before entityTypeName. All are strings, so
        /// the compiler will not catch a swap when switching between them.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IRackService)(this)).EndMoveToFolder(asyncResult);
        }
        
        /// <summary>
        /// EnablePermissionInheritance and DisablePermissionInheritance share one signature. Each
        /// blocks on its own End call, so issuing them back to back from one thread sends them in
        /// the order written.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IRackService)(this)).EndEnablePermissionInheritance(asyncResult);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IRackService)(this)).EndDisablePermissionInheritance(asyncResult);
        }
        
        /// <summary>
        /// Account-scoped form of GetMyDefaultFolderViewData. The same actionTypes array is
        /// forwarded, with accountId placed between the user context and it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IRackService)(this)).EndGetDefaultFolderViewDataForAccount(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IRackService)(this)).EndGetMyDefaultFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// The four default and home folder lookups return the id string from their End call
        /// untouched. No null or empty-string handling is added on this side.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IRackService)(this)).EndGetDefaultFolderIDForAccount(asyncResult);
        }
        
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IRackService)(this)).EndGetMyDefaultFolderID(asyncResult);
        }
        
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IRackService)(this)).EndGetHomeFolderIDForAccount(asyncResult);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IRackService)(this)).EndGetMyHomeFolderID(asyncResult);
        }
        
        /// <summary>
        /// The Set…DefaultFolder methods differ only in the scope id they take. This one takes
        /// none, the account and group variants take an id before folderId, and the portal variant
        /// takes folderId alone.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IRackService)(this)).EndSetMyDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// accountId and folderId are both strings, and accountId comes first; swapping them still
        /// compiles.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IRackService)(this)).EndSetAccountDefaultFolder(asyncResult);
        }
        
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IRackService)(this)).EndSetGroupDefaultFolder(asyncResult);
        }
        
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IRackService)(this)).EndSetPortalDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// The Clear…DefaultFolder methods mirror the Set methods without a folderId. Each takes
        /// only its scope id, or none for the current user here.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IRackService)(this)).EndClearMyDefaultFolder(asyncResult);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IRackService)(this)).EndClearGroupDefaultFolder(asyncResult);
        }
        
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IRackService)(this)).EndClearAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// name and description are plain strings passed by position after folderId, so exchanging
        /// them compiles and sends them swapped.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IRackService)(this)).EndSetNameAndDescription(asyncResult);
        }
        
        /// <summary>
        /// All six arguments go to BeginSearchForActionsForAnyEntity in the order they arrive.
        /// searchActionText is passed as the whole array, and searchType comes last.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IRackService)(this)).EndSearchForActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Shares actionTypes, typeName and entityID with SearchForActionsForAnyEntity but omits
        /// the search text and search type. It returns one EntityDescriptionAndActions instead of
        /// an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IRackService)(this)).EndGetDescriptionAndActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Returns the string from EndGetFolderUrl exactly as received; it is not parsed or checked
        /// here.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetFolderUrl(asyncResult);
        }
        
        /// <summary>
        /// Takes entityId before entityTypeName, the reverse of MoveToFolder's order for the same
        /// two values.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IRackService)(this)).EndGetHistoryFolderId(asyncResult);
        }
        
        /// <summary>
        /// Takes the same pair as GetHistoryFolderId, in the same order, and returns only the bool
        /// from its End call.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IRackService)(this)).EndHasHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// folderBehaviorType is a plain string, not a type. This client does not validate it, so
        /// any value is sent on.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IRackService)(this)).EndCreateHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// Same entityId and entityTypeName pair as CreateHistoryFolder, without
        /// folderBehaviorType; returns the string from its End call.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IRackService)(this)).EndCreateDefaultHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, unlike CreateHistoryFolder,
        /// where the two entity arguments are adjacent.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IRackService)(this)).EndCreateHistoryFolderWithId(asyncResult);
        }
        
        /// <summary>
        /// parentFolderId precedes folderBehaviorTypeName; both are strings, so their order matters
        /// at every call site.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IRackService)(this)).EndGetFoldersByBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// Root-level form of GetCreateSubFolderActions: the same actionTypes array, but no
        /// folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IRackService)(this)).EndGetCreateRootFolderActions(asyncResult);
        }
        
        /// <summary>
        /// folderId follows actionTypes here, the opposite of methods such as
        /// GetDefaultFolderViewDataForAccount, where the id comes before the array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IRackService)(this)).EndGetCreateSubFolderActions(asyncResult);
        }
        
        /// <summary>
        /// The DataPair array is passed through whole. Nothing is returned, so only an exception
        /// from the End call tells the caller that the commit failed.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IRackService)(this)).EndCommitAdditionalFolderData(asyncResult);
        }
        
        /// <summary>
        /// GetTaggedEntities and SearchTaggedEntities both return EntityHeaderData arrays from the
        /// ORMapper namespace rather than Folder objects. They differ in the tag argument's name
        /// and in the Begin/End pair used.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IRackService)(this)).EndGetTaggedEntities(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IRackService)(this)).EndSearchTaggedEntities(asyncResult);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded as given. DeleteFolderMoveChildFoldersToNewFolder,
        /// below, takes a target parent id in the same position instead of a flag.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IRackService)(this)).EndDeleteFolder(asyncResult);
        }
        
        /// <summary>
        /// folderID comes before newParentFolderID; both are strings, so passing them reversed
        /// still compiles.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IRackService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool from EndEnsureFolderName. isRootFolder is the last argument, after the
        /// parent id and the name.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IRackService)(this)).EndEnsureFolderName(asyncResult);
        }
        
        /// <summary>
        /// Takes only the folder id; completion and any failure are known only once
        /// EndMoveAsRootFolder returns or throws.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IRackService)(this)).EndMoveAsRootFolder(asyncResult);
        }
        
        /// <summary>
        /// state is sent as a plain string with no check on this side of which values are allowed.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IRackService)(this)).EndSetFolderState(asyncResult);
        }
        
        /// <summary>
        /// Returns the FolderEntitySummaryData array from the End call without copying it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetFolderEntitySummaries(asyncResult);
        }
        
        /// <summary>
        /// AddRootNodeFolder sends a folder id and a flag, while AddRootNodeFolderObject sends a
        /// whole RootNodeFolder instead. Neither returns a value.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IRackService)(this)).EndAddRootNodeFolder(asyncResult);
        }
        
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IRackService)(this)).EndAddRootNodeFolderObject(asyncResult);
        }
        
        /// <summary>
        /// Returns the single RootNodeFolder the End call yields for folderID; a null result is
        /// passed on unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IRackService)(this)).EndGetRootNodeByFolderId(asyncResult);
        }
        
        /// <summary>
        /// Takes only the user context; the returned array is whatever
        /// EndGetAllEnabledRootNodeFolders produces.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IRackService)(this)).EndGetAllEnabledRootNodeFolders(asyncResult);
        }
        
        /// <summary>
        /// Returns SubFolderInfo items rather than Folder objects for the given id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetSubFolderInfo(asyncResult);
        }
        
        /// <summary>
        /// The path comes back as one string from the End call; this method does no splitting or
        /// formatting.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetFolderPath(asyncResult);
        }
        
        /// <summary>
        /// Shares types, folderId and filterNames with GetEntitiesWithFilters. The search form
        /// inserts textToSearch between folderId and filterNames.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IRackService)(this)).EndSearchEntitiesWithFilters(asyncResult);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IRackService)(this)).EndGetEntitiesWithFilters(asyncResult);
        }
        
        /// <summary>
        /// Root form of GetSubFoldersWithFilters: the same types and filterNames arrays, without a
        /// folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IRackService)(this)).EndGetRootFoldersWithFilters(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IRackService)(this)).EndGetSubFoldersWithFilters(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool from EndFilterEntity for one entityId against the filterNames array.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IRackService)(this)).EndFilterEntity(asyncResult);
        }
        
        /// <summary>
        /// GetFolderSummary and GetFolderStateSummary take only folderID. Their ByVisibility
        /// variants add includeHidden after it and return the same element types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IRackService)(this)).EndGetFolderSummary(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IRackService)(this)).EndGetFolderStateSummary(asyncResult);
        }
        
        /// <summary>
        /// includeHidden is forwarded as given; the only difference from GetFolderSummary is this
        /// extra flag and the Begin/End pair called.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IRackService)(this)).EndGetFolderSummaryByVisibility(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IRackService)(this)).EndGetFolderStateSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// GetAllMyFolders takes only the user context, while GetAllFoldersByAccountId adds an
        /// accountId. Both return Folder arrays unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IRackService)(this)).EndGetAllMyFolders(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IRackService)(this)).EndGetAllFoldersByAccountId(asyncResult);
        }
        
        /// <summary>
        /// GetRootFolders and GetMyRootFolders have identical signatures and differ only in the
        /// Begin/End pair they call. GetMyRootFoldersForTree returns the FolderForTree form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IRackService)(this)).EndGetRootFolders(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IRackService)(this)).EndGetMyRootFolders(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IRackService)(this)).EndGetMyRootFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// The id is the parent whose sub-folders are requested; GetSubFoldersForTree takes the
        /// same id and returns the tree form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IRackService)(this)).EndGetSubFolders(asyncResult);
        }
        
        /// <summary>
        /// searchFor comes before rootfolderId, both strings, with matchType last, the same
        /// position it has in Search.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IRackService)(this)).EndSearchSubFolders(asyncResult);
        }
        
        /// <summary>
        /// Same shape as SearchSubFolders, with folderBehaviorType in place of the root folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IRackService)(this)).EndSearchForSameFolderBehaviorType(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IRackService)(this)).EndGetSubFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Returns ParentFolderData items rather than Folder objects. Their order is whatever the
        /// End call returns, since this method does not sort them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IRackService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IRackService)(this)).EndGetParentFolders(asyncResult);
        }
    }
}
