/*
 * A blocking client for a folder-management service. Each public method starts the matching Begin
 * call on IUPSService with no callback and no state object, then calls the paired End method on
 * the returned IAsyncResult. The End call makes the caller wait for the reply and is where any
 * failure is raised. The three context getters take no AbstractUserContext; every other method
 * takes one as its first argument and forwards it unchanged with its own arguments in signature
 * order. The class declares no fields of its own, and all calls go through the channel that
 * ClientBase supplies.
 */
namespace Decisions.Tasks.Service.CMDB
{
    public partial class UPSServiceWCFClient : System.ServiceModel.ClientBase<IUPSService>, IUPSService
    {
        /// <summary>
        /// Runs the remote call synchronously: BeginGetSessionUserContext starts it, and
        /// EndGetSessionUserContext on the same IAsyncResult waits and returns the deserialized
        /// context. userId and password are forwarded exactly as given, so null or empty values
        /// reach the service unchecked. The method is virtual, so a subclass can replace this one
        /// call without touching the rest.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // Because both callback and state are null, nothing is notified on completion. The End
            // call on the next statement is the only place the result, or any fault from the call,
            // is collected.
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetSessionUserContext(userId, password, null, null);

            return ((IUPSService)(this)).EndGetSessionUserContext(result);
        }

        /// <summary>
        /// Uses the same start-then-wait pattern as GetSessionUserContext with the same two
        /// credential arguments, but the result comes back typed as PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetPasswordUserContext(userId, password, null, null);

            return ((IUPSService)(this)).EndGetPasswordUserContext(result);
        }

        /// <summary>
        /// Takes no credentials: only the two null callback and state arguments go to
        /// BeginGetGuestUserContext, and its End call returns the guest context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetGuestUserContext(null, null);

            return ((IUPSService)(this)).EndGetGuestUserContext(result);
        }

        /// <summary>
        /// From here to the end of the class, every method takes an AbstractUserContext and passes
        /// it first, untouched, to its Begin call. No try/catch wraps these calls, so a failure
        /// raised by EndExists reaches the caller instead of reading as false.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginExists(userContext, id, null, null);

            return ((IUPSService)(this)).EndExists(result);
        }

        /// <summary>
        /// Returns an array for one folder ID, whereas GetByID returns a single Folder. Whatever
        /// EndGetByFolderID yields is returned as is; this code does not turn a null array into an
        /// empty one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetByFolderID(userContext, folderID, null, null);

            return ((IUPSService)(this)).EndGetByFolderID(result);
        }

        /// <summary>
        /// Single-folder lookup by id. The Folder from EndGetByID, or null if that is what the
        /// reply carries, goes straight back to the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetByID(userContext, id, null, null);

            return ((IUPSService)(this)).EndGetByID(result);
        }

        /// <summary>
        /// Takes only the context; no filter or paging argument exists, so the whole array the
        /// service returns is handed back in one blocking call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetAll(userContext, null, null);

            return ((IUPSService)(this)).EndGetAll(result);
        }

        /// <summary>
        /// Even with no result, the End call matters. EndSave is where the caller waits for the
        /// save to finish and where a failed save surfaces. Without it, the save would run
        /// unobserved and the method would return before it completed.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSave(userContext, entity, null, null);

            ((IUPSService)(this)).EndSave(result);
        }

        /// <summary>
        /// Follows the same void pattern as Save: BeginDelete starts the call, and EndDelete blocks
        /// until the delete is done or throws.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginDelete(userContext, id, null, null);

            ((IUPSService)(this)).EndDelete(result);
        }

        /// <summary>
        /// matchType is forwarded untouched, so how searchFor is compared against folders is
        /// decided entirely by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);

            return ((IUPSService)(this)).EndSearch(result);
        }

        /// <summary>
        /// Returns FolderForTree items instead of Folder. GetMyFavoritesForTree and
        /// GetMyRootFoldersForTree follow this pattern for their own lists.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyRecentFoldersForTree(result);
        }

        /// <summary>
        /// Adding returns nothing, so the caller cannot tell from this call whether the folder was
        /// already a favorite; FolderInFavorites answers that separately.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);

            ((IUPSService)(this)).EndAddFolderToFavorites(result);
        }

        /// <summary>
        /// Mirror of AddFolderToFavorites, taking the same two arguments and blocking on
        /// EndRemoveFolderFromFavorites until the removal completes.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);

            ((IUPSService)(this)).EndRemoveFolderFromFavorites(result);
        }

        /// <summary>
        /// The bool comes straight from EndFolderInFavorites, so callers can check membership
        /// before choosing between the add and remove methods above.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);

            return ((IUPSService)(this)).EndFolderInFavorites(result);
        }

        /// <summary>
        /// Returns favorites as full Folder objects; GetMyFavoritesForTree below returns the same
        /// list in the tree shape.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyFavorites(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyFavorites(result);
        }

        /// <summary>
        /// Tree-shaped counterpart of GetMyFavorites, built the same way and returning
        /// FolderForTree items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyFavoritesForTree(result);
        }

        /// <summary>
        /// Both arrays are passed by reference as received, so null, empty or duplicate entries in
        /// types or filterNames reach the service unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);

            return ((IUPSService)(this)).EndGetMyFavoriteEntities(result);
        }

        /// <summary>
        /// A bool check on the recent list; the answer is whatever EndRecentIsEmpty returns, with
        /// no local caching between calls.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginRecentIsEmpty(userContext, null, null);

            return ((IUPSService)(this)).EndRecentIsEmpty(result);
        }

        /// <summary>
        /// Favorites counterpart of RecentIsEmpty; each call starts a new round trip, and no value
        /// is remembered on the client.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginFavoritesIsEmpty(userContext, null, null);

            return ((IUPSService)(this)).EndFavoritesIsEmpty(result);
        }

        /// <summary>
        /// Argument order is entityTypeName, then entityId, then folderId. Other entity methods
        /// here, such as GetHistoryFolderId, take entityId before the type name. Because all of
        /// them are strings, swapping them compiles without complaint.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);

            ((IUPSService)(this)).EndMoveToFolder(result);
        }

        /// <summary>
        /// Enable and Disable below each take only the folder id; the two calls are shaped alike
        /// and differ only in which Begin/End pair they reach.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);

            ((IUPSService)(this)).EndEnablePermissionInheritance(result);
        }

        /// <summary>
        /// Counterpart of EnablePermissionInheritance, blocking on EndDisablePermissionInheritance
        /// until the change is applied or fails.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);

            ((IUPSService)(this)).EndDisablePermissionInheritance(result);
        }

        /// <summary>
        /// Builds a FolderViewData for another account given by accountId. actionTypes is forwarded
        /// as is to choose which actions come back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);

            return ((IUPSService)(this)).EndGetDefaultFolderViewDataForAccount(result);
        }

        /// <summary>
        /// The same request as GetDefaultFolderViewDataForAccount, but for the account behind
        /// userContext, so no accountId is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);

            return ((IUPSService)(this)).EndGetMyDefaultFolderViewData(result);
        }

        /// <summary>
        /// The folder ID getters return plain strings from their End calls. This code does not
        /// check whether a returned ID is null or empty before handing it back.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);

            return ((IUPSService)(this)).EndGetDefaultFolderIDForAccount(result);
        }

        /// <summary>
        /// Caller-scoped form of GetDefaultFolderIDForAccount, needing only the context.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyDefaultFolderID(result);
        }

        /// <summary>
        /// Home-folder counterpart of GetDefaultFolderIDForAccount for the given accountId.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);

            return ((IUPSService)(this)).EndGetHomeFolderIDForAccount(result);
        }

        /// <summary>
        /// Caller-scoped form of GetHomeFolderIDForAccount.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyHomeFolderID(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyHomeFolderID(result);
        }

        /// <summary>
        /// The default-folder setters differ only in scope: caller, account, group or portal. Each
        /// blocks on its End call, so the change has finished or thrown before the method returns.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);

            ((IUPSService)(this)).EndSetMyDefaultFolder(result);
        }

        /// <summary>
        /// accountId comes before folderId. Both are strings, so their order must match the
        /// signature when calling.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);

            ((IUPSService)(this)).EndSetAccountDefaultFolder(result);
        }

        /// <summary>
        /// Group-scoped setter; groupId comes before folderId, as accountId does in
        /// SetAccountDefaultFolder.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);

            ((IUPSService)(this)).EndSetGroupDefaultFolder(result);
        }

        /// <summary>
        /// Portal-scoped setter that takes no account or group id, only the folder to use.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);

            ((IUPSService)(this)).EndSetPortalDefaultFolder(result);
        }

        /// <summary>
        /// The Clear methods undo the matching Set methods for the caller, a group or an account,
        /// with the same blocking End call.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginClearMyDefaultFolder(userContext, null, null);

            ((IUPSService)(this)).EndClearMyDefaultFolder(result);
        }

        /// <summary>
        /// Group counterpart of ClearMyDefaultFolder, identified by groupId only.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);

            ((IUPSService)(this)).EndClearGroupDefaultFolder(result);
        }

        /// <summary>
        /// Account counterpart of ClearMyDefaultFolder, identified by accountId only.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);

            ((IUPSService)(this)).EndClearAccountDefaultFolder(result);
        }

        /// <summary>
        /// Name and description are sent together in one round trip, so a caller changing only one
        /// must still supply the other.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);

            ((IUPSService)(this)).EndSetNameAndDescription(result);
        }

        /// <summary>
        /// All six arguments are forwarded in signature order. searchActionText is an array, and
        /// searchType is forwarded untouched, so how the texts are matched is decided by the
        /// service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);

            return ((IUPSService)(this)).EndSearchForActionsForAnyEntity(result);
        }

        /// <summary>
        /// Returns one EntityDescriptionAndActions object for the entity named by typeName and
        /// entityID, with actions chosen by actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);

            return ((IUPSService)(this)).EndGetDescriptionAndActionsForAnyEntity(result);
        }

        /// <summary>
        /// The URL is returned as the service's string; nothing here parses or validates it.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);

            return ((IUPSService)(this)).EndGetFolderUrl(result);
        }

        /// <summary>
        /// Takes entityId before entityTypeName, the reverse of MoveToFolder.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);

            return ((IUPSService)(this)).EndGetHistoryFolderId(result);
        }

        /// <summary>
        /// A bool check that fits before CreateHistoryFolder or CreateDefaultHistoryFolder, using
        /// the same entityId and entityTypeName pair.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);

            return ((IUPSService)(this)).EndHasHistoryFolder(result);
        }

        /// <summary>
        /// folderBehaviorType is a plain string forwarded to the service, and the created folder's
        /// id comes back as a string from EndCreateHistoryFolder.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);

            return ((IUPSService)(this)).EndCreateHistoryFolder(result);
        }

        /// <summary>
        /// Same as CreateHistoryFolder but without the folderBehaviorType argument.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);

            return ((IUPSService)(this)).EndCreateDefaultHistoryFolder(result);
        }

        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, and folderBehaviorType is
        /// last. All four are strings, so the order must follow the signature exactly.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);

            return ((IUPSService)(this)).EndCreateHistoryFolderWithId(result);
        }

        /// <summary>
        /// Filters the subfolders of parentFolderId by behavior type name, the same kind of string
        /// the history-folder creators take.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);

            return ((IUPSService)(this)).EndGetFoldersByBehaviorType(result);
        }

        /// <summary>
        /// Returns the available create actions at root level; GetCreateSubFolderActions adds a
        /// folderId for actions under a given folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);

            return ((IUPSService)(this)).EndGetCreateRootFolderActions(result);
        }

        /// <summary>
        /// Same as GetCreateRootFolderActions but scoped to folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);

            return ((IUPSService)(this)).EndGetCreateSubFolderActions(result);
        }

        /// <summary>
        /// The DataPair array is sent whole in one call, and the method returns only after
        /// EndCommitAdditionalFolderData completes.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);

            ((IUPSService)(this)).EndCommitAdditionalFolderData(result);
        }

        /// <summary>
        /// Looks entities up by tagName and returns header data from EndGetTaggedEntities as is.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);

            return ((IUPSService)(this)).EndGetTaggedEntities(result);
        }

        /// <summary>
        /// Search counterpart of GetTaggedEntities; tagToSearch is forwarded untouched.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);

            return ((IUPSService)(this)).EndSearchTaggedEntities(result);
        }

        /// <summary>
        /// preserveSubFolders is forwarded as given. DeleteFolderMoveChildFoldersToNewFolder below
        /// instead names the new parent for the children.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);

            ((IUPSService)(this)).EndDeleteFolder(result);
        }

        /// <summary>
        /// Takes the folder to delete and newParentFolderID in that order; both are strings.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);

            ((IUPSService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(result);
        }

        /// <summary>
        /// Forwards parentFolderId, name and isRootFolder, and returns the service's bool
        /// unchanged.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);

            return ((IUPSService)(this)).EndEnsureFolderName(result);
        }

        /// <summary>
        /// Takes only the folder id and blocks until EndMoveAsRootFolder returns.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);

            ((IUPSService)(this)).EndMoveAsRootFolder(result);
        }

        /// <summary>
        /// state is a free-form string passed through without local validation.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);

            ((IUPSService)(this)).EndSetFolderState(result);
        }

        /// <summary>
        /// Returns per-entity summary rows for folderId straight from EndGetFolderEntitySummaries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);

            return ((IUPSService)(this)).EndGetFolderEntitySummaries(result);
        }

        /// <summary>
        /// One of two ways to add a root node. This one sends a folder id and an enabled flag,
        /// while AddRootNodeFolderObject sends a whole RootNodeFolder.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);

            ((IUPSService)(this)).EndAddRootNodeFolder(result);
        }

        /// <summary>
        /// Sends the caller-built RootNodeFolder object as is and waits for
        /// EndAddRootNodeFolderObject.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);

            ((IUPSService)(this)).EndAddRootNodeFolderObject(result);
        }

        /// <summary>
        /// Reads one RootNodeFolder by folder id; GetAllEnabledRootNodeFolders returns the enabled
        /// set as an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);

            return ((IUPSService)(this)).EndGetRootNodeByFolderId(result);
        }

        /// <summary>
        /// Takes only the context and returns the array from EndGetAllEnabledRootNodeFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);

            return ((IUPSService)(this)).EndGetAllEnabledRootNodeFolders(result);
        }

        /// <summary>
        /// Returns SubFolderInfo items for folderId, a different shape from the Folder array that
        /// GetSubFolders returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);

            return ((IUPSService)(this)).EndGetSubFolderInfo(result);
        }

        /// <summary>
        /// The path comes back as one string; this code neither splits nor validates it.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderPath(userContext, folderId, null, null);

            return ((IUPSService)(this)).EndGetFolderPath(result);
        }

        /// <summary>
        /// Same arguments as GetEntitiesWithFilters plus textToSearch, which sits between folderId
        /// and filterNames in the argument list.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);

            return ((IUPSService)(this)).EndSearchEntitiesWithFilters(result);
        }

        /// <summary>
        /// Forwards the types and filterNames arrays as received, scoped to folderId.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);

            return ((IUPSService)(this)).EndGetEntitiesWithFilters(result);
        }

        /// <summary>
        /// Root-level counterpart of GetSubFoldersWithFilters, with no folderId argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);

            return ((IUPSService)(this)).EndGetRootFoldersWithFilters(result);
        }

        /// <summary>
        /// Subfolder form of GetRootFoldersWithFilters, adding folderId between types and
        /// filterNames.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);

            return ((IUPSService)(this)).EndGetSubFoldersWithFilters(result);
        }

        /// <summary>
        /// Returns the service's bool for one entityId checked against filterNames.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);

            return ((IUPSService)(this)).EndFilterEntity(result);
        }

        /// <summary>
        /// The plain summary methods send only folderID. The ByVisibility variants below add
        /// includeHidden and otherwise follow the same pattern.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);

            return ((IUPSService)(this)).EndGetFolderSummary(result);
        }

        /// <summary>
        /// State-summary counterpart of GetFolderSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);

            return ((IUPSService)(this)).EndGetFolderStateSummary(result);
        }

        /// <summary>
        /// GetFolderSummary with an includeHidden flag forwarded as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);

            return ((IUPSService)(this)).EndGetFolderSummaryByVisibility(result);
        }

        /// <summary>
        /// GetFolderStateSummary with an includeHidden flag forwarded as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);

            return ((IUPSService)(this)).EndGetFolderStateSummaryByVisibility(result);
        }

        /// <summary>
        /// Caller-scoped list; GetAllFoldersByAccountId below takes an explicit accountId instead.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetAllMyFolders(userContext, null, null);

            return ((IUPSService)(this)).EndGetAllMyFolders(result);
        }

        /// <summary>
        /// Account-scoped counterpart of GetAllMyFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);

            return ((IUPSService)(this)).EndGetAllFoldersByAccountId(result);
        }

        /// <summary>
        /// Root folders for the given context. GetMyRootFolders and GetMyRootFoldersForTree are the
        /// caller-scoped forms.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetRootFolders(userContext, null, null);

            return ((IUPSService)(this)).EndGetRootFolders(result);
        }

        /// <summary>
        /// Caller-scoped root folders, returned as Folder objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyRootFolders(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyRootFolders(result);
        }

        /// <summary>
        /// Tree-shaped counterpart of GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);

            return ((IUPSService)(this)).EndGetMyRootFoldersForTree(result);
        }

        /// <summary>
        /// Lists the subfolders of the folder with this id. SearchSubFolders narrows the search to
        /// a root folder and a matchType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginGetSubFolders(userContext, id, null, null);

            return ((IUPSService)(this)).EndGetSubFolders(result);
        }

        /// <summary>
        /// rootfolderId comes after searchFor and before matchType, and each argument goes to
        /// BeginSearchSubFolders in that order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            System.IAsyncResult result = ((IUPSService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);

            return ((IUPSService)(this)).EndSearchSubFolders(result);
        }
    }
}
