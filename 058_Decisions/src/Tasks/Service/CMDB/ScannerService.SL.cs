/*
 * Gives callers a blocking, one-call-per-operation surface over the IScannerService contract.
 * Every method starts the matching Begin operation through the interface and at once hands the
 * returned IAsyncResult to the paired End operation, which waits for the reply and yields its
 * value. No callback or state object is ever supplied, so results reach the caller only as a
 * return value or as an exception thrown from the End call. The methods keep no fields of their
 * own and share only the channel that ClientBase<IScannerService> manages. Each method is virtual,
 * so a subclass can override single operations without touching the rest.
 */
namespace Decisions.Tasks.Service.CMDB
{
    
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<IScannerService>, IScannerService {
        /// <summary>
        /// Forwards userId and password unchanged and returns whatever EndGetSessionUserContext
        /// yields; nothing is cached, so every call makes its own round trip to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The last two arguments are the callback and the state object; both are null, so no
            // completion delegate runs and the handle is used only by the End call below.
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // The End call blocks until the reply arrives; a service fault or communication error
            // is thrown here to the caller.
            return ((IScannerService)(this)).EndGetSessionUserContext(asyncResult);
        }
        
        /// <summary>
        /// Follows the same blocking Begin/End pairing as the session variant but yields a
        /// PasswordCredentialsUserContext; two calls with the same credentials are two separate
        /// requests.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((IScannerService)(this)).EndGetPasswordUserContext(asyncResult);
        }
        
        /// <summary>
        /// Takes no arguments, so the Begin call receives only the two null trailing arguments for
        /// callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetGuestUserContext(null, null);
            return ((IScannerService)(this)).EndGetGuestUserContext(asyncResult);
        }
        
        /// <summary>
        /// The id goes to BeginExists as given, with no null or empty check in this method; the
        /// bool comes straight from EndExists.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginExists(userContext, id, null, null);
            return ((IScannerService)(this)).EndExists(asyncResult);
        }
        
        /// <summary>
        /// Returns an array from EndGetByFolderID, unlike GetByID below, which returns a single
        /// Folder for one id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((IScannerService)(this)).EndGetByFolderID(asyncResult);
        }
        
        /// <summary>
        /// Yields one Folder rather than an array; the id is passed through untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetByID(userContext, id, null, null);
            return ((IScannerService)(this)).EndGetByID(asyncResult);
        }
        
        /// <summary>
        /// Takes only the user context, so the full result set comes back in a single array from
        /// EndGetAll.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetAll(userContext, null, null);
            return ((IScannerService)(this)).EndGetAll(asyncResult);
        }
        
        /// <summary>
        /// Although nothing is returned, EndSave is still called: it makes the method return only
        /// after the operation completes and lets failures surface as exceptions; without it the
        /// method would return before the reply and errors would go unseen.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSave(userContext, entity, null, null);
            ((IScannerService)(this)).EndSave(asyncResult);
        }
        
        /// <summary>
        /// Same reasoning as Save: EndDelete is called for completion and error reporting, not for
        /// a value.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginDelete(userContext, id, null, null);
            ((IScannerService)(this)).EndDelete(asyncResult);
        }
        
        /// <summary>
        /// matchType is forwarded alongside searchFor without being inspected here, so how the text
        /// is matched is decided entirely by the value the caller passes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((IScannerService)(this)).EndSearch(asyncResult);
        }
        
        /// <summary>
        /// Returns FolderForTree items rather than Folder items, the shape the other ...ForTree
        /// methods also return.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyRecentFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Because EndAddFolderToFavorites blocks, a later FolderInFavorites or GetMyFavorites call
        /// from the same caller is only sent after this one has finished.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((IScannerService)(this)).EndAddFolderToFavorites(asyncResult);
        }
        
        /// <summary>
        /// Mirrors AddFolderToFavorites with the same argument order (user context, then folderId)
        /// and the same blocking completion.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((IScannerService)(this)).EndRemoveFolderFromFavorites(asyncResult);
        }
        
        /// <summary>
        /// The client holds no favorites state of its own; the bool is exactly what
        /// EndFolderInFavorites returns for this folderId.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((IScannerService)(this)).EndFolderInFavorites(asyncResult);
        }
        
        /// <summary>
        /// Returns full Folder items; GetMyFavoritesForTree below returns the tree-shaped items for
        /// the same user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyFavorites(asyncResult);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of GetMyFavorites, completed by EndGetMyFavoritesForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyFavoritesForTree(asyncResult);
        }
        
        /// <summary>
        /// Both arrays, types and filterNames, are handed to the Begin call as given, with no null
        /// or length check in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((IScannerService)(this)).EndGetMyFavoriteEntities(asyncResult);
        }

        /// <summary>
        /// The bool comes straight from EndRecentIsEmpty; there is no local check of any earlier
        /// GetMyRecentFoldersForTree result.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((IScannerService)(this)).EndRecentIsEmpty(asyncResult);
        }

        /// <summary>
        /// Like RecentIsEmpty, this asks the service each time instead of inspecting a previously
        /// fetched favorites array.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((IScannerService)(this)).EndFavoritesIsEmpty(asyncResult);
        }
        
        /// <summary>
        /// All three trailing parameters are strings in the order entityTypeName, entityId,
        /// folderId; the Begin call keeps that order, so swapped arguments at a call site compile
        /// but reach the service in the wrong roles.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            // The four data arguments precede the null callback and state, matching the order of
            // the method's own parameters.
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((IScannerService)(this)).EndMoveToFolder(asyncResult);
        }
        
        /// <summary>
        /// Void operation completed by EndEnablePermissionInheritance so that the caller sees
        /// errors before moving on.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((IScannerService)(this)).EndEnablePermissionInheritance(asyncResult);
        }
        
        /// <summary>
        /// Counterpart of EnablePermissionInheritance with the same single folderId argument and
        /// the same blocking completion.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((IScannerService)(this)).EndDisablePermissionInheritance(asyncResult);
        }
        
        /// <summary>
        /// accountId and actionTypes pass through in the same order they are declared; the
        /// FolderViewData is returned as EndGetDefaultFolderViewDataForAccount gives it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((IScannerService)(this)).EndGetDefaultFolderViewDataForAccount(asyncResult);
        }
        
        /// <summary>
        /// Same as the account variant but without accountId, so only the user context and
        /// actionTypes are sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((IScannerService)(this)).EndGetMyDefaultFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Returns the string from EndGetDefaultFolderIDForAccount without checking it, so callers
        /// must handle whatever value comes back.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((IScannerService)(this)).EndGetDefaultFolderIDForAccount(asyncResult);
        }
        
        /// <summary>
        /// Account-less counterpart of GetDefaultFolderIDForAccount, sending only the user context.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyDefaultFolderID(asyncResult);
        }
        
        /// <summary>
        /// Mirrors GetDefaultFolderIDForAccount but goes through the HomeFolder Begin/End pair, so
        /// the two IDs come from separate operations.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((IScannerService)(this)).EndGetHomeFolderIDForAccount(asyncResult);
        }
        
        /// <summary>
        /// Home-folder lookup that sends only the user context.
        /// </summary>
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyHomeFolderID(asyncResult);
        }
        
        /// <summary>
        /// Completes only after EndSetMyDefaultFolder returns, so a following GetMyDefaultFolderID
        /// call is sent after the change request has finished.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((IScannerService)(this)).EndSetMyDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Parameter order is accountId then folderId, both strings, and the Begin call keeps that
        /// order.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((IScannerService)(this)).EndSetAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// groupId comes before folderId, matching SetAccountDefaultFolder's layout with a group in
        /// place of the account.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((IScannerService)(this)).EndSetGroupDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Takes only folderId beside the user context, unlike the account and group setters.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((IScannerService)(this)).EndSetPortalDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Sends only the user context; EndClearMyDefaultFolder is called so failures are thrown
        /// here.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((IScannerService)(this)).EndClearMyDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Clears by groupId alone; no folderId is involved, unlike SetGroupDefaultFolder.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((IScannerService)(this)).EndClearGroupDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Account counterpart of ClearGroupDefaultFolder, taking accountId alone.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((IScannerService)(this)).EndClearAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// name and description are forwarded unchanged in that order after folderId; all three are
        /// strings, so argument order matters at the call site.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((IScannerService)(this)).EndSetNameAndDescription(asyncResult);
        }
        
        /// <summary>
        /// Six data arguments are passed to the Begin call in declaration order: user context,
        /// actionTypes, typeName, entityID, searchActionText, searchType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((IScannerService)(this)).EndSearchForActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Takes the same leading arguments as SearchForActionsForAnyEntity minus the search text
        /// and search type, and returns one combined description-and-actions object.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IScannerService)(this)).EndGetDescriptionAndActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Returns the string produced by EndGetFolderUrl as is; no URL handling happens on this
        /// side.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((IScannerService)(this)).EndGetFolderUrl(asyncResult);
        }
        
        /// <summary>
        /// Note the order entityId then entityTypeName, which the Begin call keeps;
        /// CreateHistoryFolderWithId below puts historyFolderId between them.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((IScannerService)(this)).EndGetHistoryFolderId(asyncResult);
        }
        
        /// <summary>
        /// Same argument order as GetHistoryFolderId; the bool comes from EndHasHistoryFolder.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IScannerService)(this)).EndHasHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// Adds folderBehaviorType after entityTypeName and returns the string from
        /// EndCreateHistoryFolder.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((IScannerService)(this)).EndCreateHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// Same as CreateHistoryFolder without folderBehaviorType, going through its own Begin/End
        /// pair.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((IScannerService)(this)).EndCreateDefaultHistoryFolder(asyncResult);
        }
        
        /// <summary>
        /// Parameter order is entityId, historyFolderId, entityTypeName, folderBehaviorType, and it
        /// differs from CreateHistoryFolder; with four string arguments a misordered call still
        /// compiles.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((IScannerService)(this)).EndCreateHistoryFolderWithId(asyncResult);
        }
        
        /// <summary>
        /// parentFolderId comes before folderBehaviorTypeName and both are forwarded unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((IScannerService)(this)).EndGetFoldersByBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// Only actionTypes accompanies the user context; the array of actions is returned from
        /// EndGetCreateRootFolderActions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((IScannerService)(this)).EndGetCreateRootFolderActions(asyncResult);
        }
        
        /// <summary>
        /// Unlike the root variant, folderId follows actionTypes here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((IScannerService)(this)).EndGetCreateSubFolderActions(asyncResult);
        }
        
        /// <summary>
        /// The DataPair array is passed to the Begin call as given; EndCommitAdditionalFolderData
        /// is still called so that the method returns after completion and surfaces failures.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((IScannerService)(this)).EndCommitAdditionalFolderData(asyncResult);
        }
        
        /// <summary>
        /// Takes one tagName and returns EntityHeaderData items from EndGetTaggedEntities.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((IScannerService)(this)).EndGetTaggedEntities(asyncResult);
        }
        
        /// <summary>
        /// Shares GetTaggedEntities' shape but goes through the SearchTaggedEntities pair, with
        /// tagToSearch as its only data argument.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((IScannerService)(this)).EndSearchTaggedEntities(asyncResult);
        }
        
        /// <summary>
        /// preserveSubFolders is forwarded as given after folderID; this method applies no default.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((IScannerService)(this)).EndDeleteFolder(asyncResult);
        }
        
        /// <summary>
        /// Takes newParentFolderID where DeleteFolder takes a bool; both IDs are strings, so their
        /// order at the call site matters.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((IScannerService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool from EndEnsureFolderName; parentFolderId, name and isRootFolder are
        /// sent in that order.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((IScannerService)(this)).EndEnsureFolderName(asyncResult);
        }
        
        /// <summary>
        /// Void call on a single folderId, completed by EndMoveAsRootFolder.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((IScannerService)(this)).EndMoveAsRootFolder(asyncResult);
        }
        
        /// <summary>
        /// state is an ordinary string passed through unchanged after folderId.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((IScannerService)(this)).EndSetFolderState(asyncResult);
        }
        
        /// <summary>
        /// Returns the array from EndGetFolderEntitySummaries for one folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((IScannerService)(this)).EndGetFolderEntitySummaries(asyncResult);
        }
        
        /// <summary>
        /// isEnabled follows folderID and is forwarded as given.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((IScannerService)(this)).EndAddRootNodeFolder(asyncResult);
        }
        
        /// <summary>
        /// Sends a whole RootNodeFolder object rather than an ID and flag as AddRootNodeFolder
        /// does.
        /// </summary>
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((IScannerService)(this)).EndAddRootNodeFolderObject(asyncResult);
        }
        
        /// <summary>
        /// Returns a single RootNodeFolder from EndGetRootNodeByFolderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((IScannerService)(this)).EndGetRootNodeByFolderId(asyncResult);
        }
        
        /// <summary>
        /// Sends only the user context and returns the array from EndGetAllEnabledRootNodeFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((IScannerService)(this)).EndGetAllEnabledRootNodeFolders(asyncResult);
        }
        
        /// <summary>
        /// Returns SubFolderInfo items for one folderId, a different type from GetSubFolders'
        /// Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((IScannerService)(this)).EndGetSubFolderInfo(asyncResult);
        }
        
        /// <summary>
        /// Returns the path string exactly as EndGetFolderPath produces it.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((IScannerService)(this)).EndGetFolderPath(asyncResult);
        }
        
        /// <summary>
        /// Argument order is types, folderId, textToSearch, filterNames; GetEntitiesWithFilters
        /// below has the same layout without textToSearch.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((IScannerService)(this)).EndSearchEntitiesWithFilters(asyncResult);
        }
        
        /// <summary>
        /// Non-search counterpart of SearchEntitiesWithFilters, forwarding types, folderId and
        /// filterNames.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IScannerService)(this)).EndGetEntitiesWithFilters(asyncResult);
        }
        
        /// <summary>
        /// No folderId here, only types and filterNames, unlike GetSubFoldersWithFilters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((IScannerService)(this)).EndGetRootFoldersWithFilters(asyncResult);
        }
        
        /// <summary>
        /// Adds folderId between types and filterNames, matching GetEntitiesWithFilters' order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((IScannerService)(this)).EndGetSubFoldersWithFilters(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool from EndFilterEntity for one entityId and the given filterNames.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((IScannerService)(this)).EndFilterEntity(asyncResult);
        }
        
        /// <summary>
        /// Returns FolderSummary items; the ByVisibility variant below adds an includeHidden flag.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((IScannerService)(this)).EndGetFolderSummary(asyncResult);
        }
        
        /// <summary>
        /// Returns FolderStateSummary items, a different type from GetFolderSummary's result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((IScannerService)(this)).EndGetFolderStateSummary(asyncResult);
        }
        
        /// <summary>
        /// includeHidden is forwarded after folderID with no default applied in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IScannerService)(this)).EndGetFolderSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// State-summary counterpart of GetFolderSummaryByVisibility with the same argument order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((IScannerService)(this)).EndGetFolderStateSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// Sends only the user context; compare GetAllFoldersByAccountId, which names an account.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((IScannerService)(this)).EndGetAllMyFolders(asyncResult);
        }
        
        /// <summary>
        /// Adds accountId to the request and returns the Folder array from
        /// EndGetAllFoldersByAccountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((IScannerService)(this)).EndGetAllFoldersByAccountId(asyncResult);
        }
        
        /// <summary>
        /// Goes through the GetRootFolders pair, separate from GetMyRootFolders below, though both
        /// take only the user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((IScannerService)(this)).EndGetRootFolders(asyncResult);
        }
        
        /// <summary>
        /// Returns Folder items; GetMyRootFoldersForTree returns the tree-shaped form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyRootFolders(asyncResult);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of GetMyRootFolders, completed by EndGetMyRootFoldersForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IScannerService)(this)).EndGetMyRootFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// The parameter named id is passed as the folder to list beneath; the array comes from
        /// EndGetSubFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IScannerService)(this)).EndGetSubFolders(asyncResult);
        }
        
        /// <summary>
        /// searchFor comes before rootfolderId, the reverse of the ID-first order used elsewhere;
        /// both are strings, so a swapped call compiles, and matchType is forwarded last as in
        /// Search.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IScannerService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IScannerService)(this)).EndSearchSubFolders(asyncResult);
        }
    }
}
