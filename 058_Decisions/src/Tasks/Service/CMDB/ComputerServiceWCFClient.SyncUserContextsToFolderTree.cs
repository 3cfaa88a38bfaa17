/*
 * Gives callers blocking access to a remote folder and user-context service: every method here
 * starts the matching asynchronous operation on the IComputerService contract and then waits for
 * it to finish before returning. The class derives from ClientBase<IComputerService>, so the
 * endpoint, channel and connection state come from that base and are shared by every call made on
 * one instance. Each wrapper passes its arguments on unchanged and in the same order, adds a null
 * callback and a null state, and returns whatever the End call yields. For void methods the End
 * call is still made, so the caller waits for completion. Failures raised by the operation reach
 * the caller from the End call, on the caller's own thread.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System.ServiceModel;
    
    
    public partial class ComputerServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IComputerService>, Decisions.Tasks.Service.CMDB.IComputerService {
        /// <summary>
        /// Sends userId and password exactly as received, with no checks on this side. The result
        /// is the concrete SessionUserContext type, while most later methods take an
        /// AbstractUserContext as their first argument. Because the method is virtual, an override
        /// changes only callers of this method; the Begin/End pair on the interface is still
        /// reached the same way by the other wrappers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The cast to IComputerService routes the call through the interface member. The null
            // callback means nothing is notified on completion, and the null state leaves
            // ak.AsyncState null, so ak is useful only as the handle for the End call below.
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // Under the Begin/End pattern the End call blocks until the operation started with ak
            // has completed, which makes this method synchronous. End must receive the ak returned
            // by its own Begin call and not a handle from another operation.
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetSessionUserContext(ak);
        }
        
        /// <summary>
        /// Built the same way as GetSessionUserContext, with the same two strings in the same
        /// order, but it ends with EndGetPasswordUserContext and so returns a
        /// PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            // userId comes before password here as well; both are strings, so swapping them still
            // compiles.
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetPasswordUserContext(ak);
        }
        
        /// <summary>
        /// Takes no arguments, so the Begin call receives only the trailing null callback and null
        /// state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            // Even with no inputs, a new operation is started on every call; nothing here keeps or
            // reuses an earlier guest context.
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetGuestUserContext(null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetGuestUserContext(ak);
        }
        
        /// <summary>
        /// The boolean comes straight from EndExists. Each call starts a fresh operation and
        /// nothing is cached, so two calls made at different times can return different answers.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginExists(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndExists(ak);
        }
        
        /// <summary>
        /// Returns an array of Folder for one folderID, unlike GetByID just below, which returns a
        /// single Folder for an id. Whatever array the End call produces is handed back unchanged,
        /// with no filtering or copying on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetByFolderID(ak);
        }
        
        /// <summary>
        /// The single Folder comes from EndGetByID as is. No check for an absent result is done
        /// here, so callers handle whatever the End call yields.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetByID(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetByID(ak);
        }
        
        /// <summary>
        /// Takes only the context, so the Begin call gets that one argument followed by the two
        /// nulls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetAll(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetAll(ak);
        }
        
        /// <summary>
        /// Void wrapper: ak is kept only so that EndSave can be called. Without that call the
        /// method would return while the save might still be running, and any failure would never
        /// reach the caller.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSave(userContext, entity, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSave(ak);
        }
        
        /// <summary>
        /// Follows the same pattern as Save. The method returns only after EndDelete, so once the
        /// call has returned without an exception the operation has finished.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginDelete(userContext, id, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndDelete(ak);
        }
        
        /// <summary>
        /// searchFor and matchType are passed in that order. matchType is a QueryMatchType from the
        /// ORMapper namespace and is handed on as is, with no interpretation here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSearch(ak);
        }
        
        /// <summary>
        /// Returns FolderForTree elements rather than Folder, the same element type as
        /// GetMyFavoritesForTree and GetMyRootFoldersForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyRecentFoldersForTree(ak);
        }
        
        /// <summary>
        /// AddFolderToFavorites and RemoveFolderFromFavorites differ only in the Begin/End pair
        /// they call. Both wait for completion, so a FolderInFavorites call made afterwards starts
        /// only once they have finished.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndAddFolderToFavorites(ak);
        }
        
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndRemoveFolderFromFavorites(ak);
        }
        
        /// <summary>
        /// The membership check is a separate operation with its own Begin/End pair; it reads
        /// nothing kept by the add or remove calls above.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndFolderInFavorites(ak);
        }
        
        /// <summary>
        /// GetMyFavorites returns Folder elements, while GetMyFavoritesForTree below returns
        /// FolderForTree for the same context. The two are separate operations and share no result
        /// on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyFavorites(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyFavoritesForTree(ak);
        }
        
        /// <summary>
        /// The types and filterNames arrays are passed by reference in this order, and the result
        /// is an array of FavoriteReturn, not of Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyFavoriteEntities(ak);
        }
        
        /// <summary>
        /// RecentIsEmpty and FavoritesIsEmpty each return the bool from their own End call; neither
        /// is worked out here from the arrays that the list methods return.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndRecentIsEmpty(ak);
        }
        
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndFavoritesIsEmpty(ak);
        }
        
        /// <summary>
        /// The argument order is entityTypeName, entityId, folderId. The history-folder methods
        /// further down take entityId before entityTypeName, so copying arguments between these
        /// calls needs care because all are strings.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndMoveToFolder(ak);
        }
        
        /// <summary>
        /// EnablePermissionInheritance and DisablePermissionInheritance take the same arguments and
        /// differ only in the Begin/End pair they use. Each waits for its own completion, so two
        /// calls made in sequence run in that order.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndEnablePermissionInheritance(ak);
        }
        
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndDisablePermissionInheritance(ak);
        }
        
        /// <summary>
        /// Sends accountId and the actionTypes array. GetMyDefaultFolderViewData below is the same
        /// call without accountId and uses a different Begin/End pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetDefaultFolderViewDataForAccount(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyDefaultFolderViewData(ak);
        }
        
        /// <summary>
        /// Returns the string from EndGetDefaultFolderIDForAccount unchanged; no empty or null
        /// check is done on this side.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetDefaultFolderIDForAccount(ak);
        }
        
        /// <summary>
        /// Like GetDefaultFolderIDForAccount but without an accountId argument, so only the context
        /// and the two nulls reach the Begin call.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyDefaultFolderID(ak);
        }
        
        /// <summary>
        /// The home-folder lookups mirror the default-folder lookups above, one taking an accountId
        /// and one taking only the context. Each goes through its own Begin/End pair.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetHomeFolderIDForAccount(ak);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyHomeFolderID(ak);
        }
        
        /// <summary>
        /// The set and clear methods from here to ClearAccountDefaultFolder are all void and all
        /// wait on their End call. A set followed by a clear from the same thread therefore starts
        /// the clear only after the set has completed.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSetMyDefaultFolder(ak);
        }
        
        /// <summary>
        /// Takes accountId before folderId; both are strings, so a swap compiles without complaint.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSetAccountDefaultFolder(ak);
        }
        
        /// <summary>
        /// Same shape as SetAccountDefaultFolder, with groupId in the first string position.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSetGroupDefaultFolder(ak);
        }
        
        /// <summary>
        /// Takes only folderId after the context; no account or group id is sent.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSetPortalDefaultFolder(ak);
        }
        
        /// <summary>
        /// Sends only the context, unlike the group and account clear methods below, which add an
        /// id.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndClearMyDefaultFolder(ak);
        }
        
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndClearGroupDefaultFolder(ak);
        }
        
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndClearAccountDefaultFolder(ak);
        }
        
        /// <summary>
        /// name and description travel in one operation after folderId. To change only one of them,
        /// the caller still has to supply the other.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSetNameAndDescription(ak);
        }
        
        /// <summary>
        /// Passes six arguments in the order actionTypes, typeName, entityID, searchActionText,
        /// searchType, followed by the two nulls. searchActionText is a string array, not a single
        /// string.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSearchForActionsForAnyEntity(ak);
        }
        
        /// <summary>
        /// Same leading arguments as SearchForActionsForAnyEntity, but without the search text and
        /// search type. It returns one EntityDescriptionAndActions instead of an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetDescriptionAndActionsForAnyEntity(ak);
        }
        
        /// <summary>
        /// Returns the string from EndGetFolderUrl unchanged; nothing here builds or checks the
        /// URL.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderUrl(ak);
        }
        
        /// <summary>
        /// The argument order is entityId, then entityTypeName. This is the reverse of
        /// MoveToFolder, and because both are strings a swapped call still compiles.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetHistoryFolderId(ak);
        }
        
        /// <summary>
        /// HasHistoryFolder and GetHistoryFolderId are separate operations. Calling one and then
        /// the other is two calls, and nothing here makes them atomic.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndHasHistoryFolder(ak);
        }
        
        /// <summary>
        /// folderBehaviorType is a plain string placed after entityTypeName. The returned string
        /// comes from EndCreateHistoryFolder.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndCreateHistoryFolder(ak);
        }
        
        /// <summary>
        /// The same as CreateHistoryFolder without folderBehaviorType, so three arguments go to the
        /// Begin call before the nulls.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndCreateDefaultHistoryFolder(ak);
        }
        
        /// <summary>
        /// historyFolderId sits between entityId and entityTypeName, so the order is entityId,
        /// historyFolderId, entityTypeName, folderBehaviorType. All four are strings, and a
        /// misplaced argument is not caught when the code is compiled.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndCreateHistoryFolderWithId(ak);
        }
        
        /// <summary>
        /// parentFolderId comes before folderBehaviorTypeName, and the result is a Folder array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFoldersByBehaviorType(ak);
        }
        
        /// <summary>
        /// Takes only actionTypes after the context. GetCreateSubFolderActions below adds a
        /// folderId after the actionTypes array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetCreateRootFolderActions(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetCreateSubFolderActions(ak);
        }
        
        /// <summary>
        /// The DataPair array is sent as given after folderId. The method waits for
        /// EndCommitAdditionalFolderData but returns nothing.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndCommitAdditionalFolderData(ak);
        }
        
        /// <summary>
        /// GetTaggedEntities and SearchTaggedEntities both return EntityHeaderData arrays and take
        /// one string. They differ only in the Begin/End pair they use.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetTaggedEntities(userContext, tagName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetTaggedEntities(ak);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSearchTaggedEntities(ak);
        }
        
        /// <summary>
        /// The preserveSubFolders flag is passed through unchanged. This method and the one below
        /// each wait for completion before returning.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndDeleteFolder(ak);
        }
        
        /// <summary>
        /// Takes newParentFolderID as its third argument instead of a flag; both ids are strings in
        /// the order folderID, newParentFolderID.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndDeleteFolderMoveChildFoldersToNewFolder(ak);
        }
        
        /// <summary>
        /// Sends parentFolderId, name and isRootFolder in that order and returns the bool from
        /// EndEnsureFolderName.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndEnsureFolderName(ak);
        }
        
        /// <summary>
        /// Takes a folderId and nothing else; no parent id is sent.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginMoveAsRootFolder(userContext, folderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndMoveAsRootFolder(ak);
        }
        
        /// <summary>
        /// state is sent as a plain string; nothing here checks it against any set of allowed
        /// values.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSetFolderState(userContext, folderId, state, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSetFolderState(ak);
        }
        
        /// <summary>
        /// Returns FolderEntitySummaryData elements for one folder; this is a separate operation
        /// from GetFolderSummary further down.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderEntitySummaries(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderEntitySummaries(ak);
        }
        
        /// <summary>
        /// AddRootNodeFolder sends a folder id with an isEnabled flag, while
        /// AddRootNodeFolderObject below sends a whole RootNodeFolder. They use different Begin/End
        /// pairs.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndAddRootNodeFolder(ak);
        }
        
        public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
            ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndAddRootNodeFolderObject(ak);
        }
        
        /// <summary>
        /// Returns one RootNodeFolder for a folderID. GetAllEnabledRootNodeFolders below takes only
        /// the context and returns an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetRootNodeByFolderId(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetRootNodeByFolderId(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetAllEnabledRootNodeFolders(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetAllEnabledRootNodeFolders(ak);
        }
        
        /// <summary>
        /// Returns SubFolderInfo elements, not Folder; GetSubFolders near the end returns Folder
        /// elements for an id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetSubFolderInfo(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetSubFolderInfo(ak);
        }
        
        /// <summary>
        /// The path string comes straight from EndGetFolderPath; nothing here splits or assembles
        /// it.
        /// </summary>
        public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderPath(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderPath(ak);
        }
        
        /// <summary>
        /// The order is types, folderId, textToSearch, filterNames. GetEntitiesWithFilters below is
        /// the same call without textToSearch, so the two string positions after types are not
        /// interchangeable between them.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSearchEntitiesWithFilters(ak);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetEntitiesWithFilters(ak);
        }
        
        /// <summary>
        /// The root-folder and sub-folder filter calls share types and filterNames. Only the
        /// sub-folder call places a folderId between them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetRootFoldersWithFilters(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetSubFoldersWithFilters(ak);
        }
        
        /// <summary>
        /// Returns the bool from EndFilterEntity for one entityId and the given filterNames array.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginFilterEntity(userContext, entityId, filterNames, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndFilterEntity(ak);
        }
        
        /// <summary>
        /// GetFolderSummary and GetFolderStateSummary take the same arguments but return different
        /// element types, FolderSummary and FolderStateSummary.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderSummary(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderSummary(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderStateSummary(userContext, folderID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderStateSummary(ak);
        }
        
        /// <summary>
        /// Adds an includeHidden flag to GetFolderSummary and passes it on as given; the call
        /// without the flag is a separate operation, not this one with a default value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderSummaryByVisibility(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetFolderStateSummaryByVisibility(ak);
        }
        
        /// <summary>
        /// GetAllMyFolders takes only the context, while GetAllFoldersByAccountId below also sends
        /// an accountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetAllMyFolders(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetAllMyFolders(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetAllFoldersByAccountId(ak);
        }
        
        /// <summary>
        /// GetRootFolders and GetMyRootFolders take the same single argument but go through
        /// different Begin/End pairs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetRootFolders(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetRootFolders(ak);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyRootFolders(ak);
        }
        
        /// <summary>
        /// Returns FolderForTree elements for root folders, matching the tree-shaped results of the
        /// recent and favorites calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetMyRootFoldersForTree(ak);
        }
        
        /// <summary>
        /// The parameter is named id, but it is passed in the same place that the other
        /// single-folder calls use for a folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndGetSubFolders(ak);
        }
        
        /// <summary>
        /// The order is searchFor, rootfolderId, matchType. This adds a folder id to the arguments
        /// that Search takes, between its two.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult ak = ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IComputerService)(this)).EndSearchSubFolders(ak);
        }
    }
}
