#pragma warning disable 1591
namespace Decisions.Tasks.Service.CMDB {
    
    public partial class CellPhoneServiceWCFClient : System.ServiceModel.ClientBase<ICellPhoneService>, ICellPhoneService {
        
        /// <summary>
        /// Blocks the calling thread until the folder summary call finishes. userContext, folderID
        /// and includeHidden go to Begin in the order they arrive, and nothing here checks or
        /// defaults them, so a null or empty folderID is sent as it is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            // The cast to ICellPhoneService sends the call to the interface's Begin member. The
            // two trailing nulls mean there is no completion callback and no state object, so End
            // is the only way the result is collected.
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            // End receives the same IAsyncResult that Begin returned. It waits for completion and
            // then either returns the array or raises the operation's exception, so a failure
            // shows up on this line rather than at Begin.
            return ((ICellPhoneService)this).EndGetFolderSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// Has the same parameters and the same Begin-then-End shape as
        /// GetFolderSummaryByVisibility. Only the contract operation and the element type of the
        /// returned array differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
            return ((ICellPhoneService)this).EndGetFolderStateSummaryByVisibility(asyncResult);
        }
        
        /// <summary>
        /// Forwards only the user context, so userContext is the sole input that decides which
        /// folders come back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllMyFolders(userContext, null, null);
            return ((ICellPhoneService)this).EndGetAllMyFolders(asyncResult);
        }
        
        /// <summary>
        /// accountId is forwarded unchanged after userContext, with no null or empty check, and the
        /// resulting Folder array is returned as End yields it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
            return ((ICellPhoneService)this).EndGetAllFoldersByAccountId(asyncResult);
        }
        
        /// <summary>
        /// GetRootFolders and GetMyRootFolders differ only in which contract operation they start.
        /// The client adds no filtering of its own, so any difference between the two results comes
        /// from the operations themselves.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetRootFolders(userContext, null, null);
            return ((ICellPhoneService)this).EndGetRootFolders(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetMyRootFolders(userContext, null, null);
            return ((ICellPhoneService)this).EndGetMyRootFolders(asyncResult);
        }
        
        /// <summary>
        /// Takes the same single input as GetMyRootFolders but returns FolderForTree elements
        /// rather than Folder. GetSubFoldersForTree gives the same element type for a given parent
        /// id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((ICellPhoneService)this).EndGetMyRootFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// id is the only key forwarded after userContext. The array End returns is passed back
        /// without copying, sorting or a null check.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetSubFolders(userContext, id, null, null);
            return ((ICellPhoneService)this).EndGetSubFolders(asyncResult);
        }
        
        /// <summary>
        /// Argument order matters when editing this method. Begin expects searchFor, then
        /// rootfolderId, then matchType. Swapping the two string arguments would still compile but
        /// would quietly send the search text as the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((ICellPhoneService)this).EndSearchSubFolders(asyncResult);
        }
        
        /// <summary>
        /// Has the same shape as SearchSubFolders, but the second string is folderBehaviorType
        /// instead of a root folder id. The same swap risk applies because both arguments are plain
        /// strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((ICellPhoneService)this).EndSearchForSameFolderBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// The tree-node counterpart of GetSubFolders, taking the same id and returning
        /// FolderForTree elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((ICellPhoneService)this).EndGetSubFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Forwards only userContext and id, and returns ParentFolderData elements exactly as End
        /// produces them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((ICellPhoneService)this).EndGetParentFolders(asyncResult);
        }
        
        /// <summary>
        /// The element type here comes from the ORMapper namespace rather than the Folder
        /// namespace. The method itself still only forwards userContext and id.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((ICellPhoneService)this).EndGetAllEntities(asyncResult);
        }
        
        /// <summary>
        /// This is one of the few members here that returns a single string. typeName and entityID
        /// are both strings, so callers have to keep them in that order.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((ICellPhoneService)this).EndGetDescriptionForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// The actionTypes array is handed to Begin as the same reference, and this method neither
        /// copies it nor checks it for null or emptiness. typeName and entityID follow it in that
        /// order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ICellPhoneService)this).EndGetActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Takes an array of EntityTypeAndId values in place of one type name and id, so several
        /// entities go out in a single Begin/End call. The reply is an array of GroupAction
        /// elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((ICellPhoneService)this).EndGetGroupActionsForEntities(asyncResult);
        }
        
        /// <summary>
        /// Sends no entity arguments at all, only the context and the actionTypes filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((ICellPhoneService)this).EndGetGlobalActions(asyncResult);
        }
        
        /// <summary>
        /// Takes the same inputs as GetGlobalActions but returns ActionHeader elements instead of
        /// BaseActionType elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((ICellPhoneService)this).EndGetGlobalActionHeaders(asyncResult);
        }
        
        /// <summary>
        /// Even though this operation returns nothing, End still has to be called. End is where the
        /// call is waited on and where its exception surfaces. Without it, the method would return
        /// before the operation finished and any failure would be lost.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // parentFolderId goes before subFolderId. Both are strings, so reversing them would
            // compile and send the wrong pair.
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((ICellPhoneService)this).EndAddSubFolder(asyncResult);
        }
        
        /// <summary>
        /// Returns a single Folder rather than an array. The value End produces is passed straight
        /// back without a check.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ICellPhoneService)this).EndGetFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Takes the same inputs as GetFolderByParentIDAndName but returns a bool. Using both
        /// methods means two separate Begin/End calls.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ICellPhoneService)this).EndExistsFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Looks up a root folder using only folderName, with no parent id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((ICellPhoneService)this).EndGetRootFolderByName(asyncResult);
        }
        
        /// <summary>
        /// folderPath is sent unmodified. Any splitting or normalising of the path is left to the
        /// operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((ICellPhoneService)this).EndGetFolderByPath(asyncResult);
        }
        
        /// <summary>
        /// Takes the same folderPath input as GetFolderByPath but returns a single FolderForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((ICellPhoneService)this).EndGetFolderForTreeByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-based counterpart of GetFolderForTreeByPath, forwarding folderId in place of a
        /// path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetFolderForTreeById(asyncResult);
        }
        
        /// <summary>
        /// Same input and return type as GetFolderByPath, but it starts a different contract
        /// operation, so the two can return different results for the same path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((ICellPhoneService)this).EndGetFolderByPathIfHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// Returns only a bool for folderPath, so no Folder object crosses back to the caller.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((ICellPhoneService)this).EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// The permission value is forwarded unchanged, and the bool End returns is the whole
        /// answer.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndVerifyIHavePermissionToFolder(asyncResult);
        }
        
        /// <summary>
        /// Unlike GetFolderByPath, this returns an array of SubFolderData for the path rather than
        /// one Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetFoldersByPath(asyncResult);
        }
        
        /// <summary>
        /// Begin receives folderId, name and folderBehaviorType in that order, and all three are
        /// strings. The returned string is whatever End yields.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((ICellPhoneService)this).EndCreateRootFolder(asyncResult);
        }
        
        /// <summary>
        /// Same as CreateRootFolder plus parentFolderId as the last argument. That makes four
        /// string arguments in a row, so their order has to be kept exactly.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((ICellPhoneService)this).EndCreateSubFolder(asyncResult);
        }
        
        /// <summary>
        /// This and the five void permission methods after it follow the same pattern. Each one
        /// calls End only to wait for completion and to let a failure surface as an exception.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ICellPhoneService)this).EndAddAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission with groupId in place of accountId. Since both ids are
        /// strings, passing a group id to the account method would not be caught here.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ICellPhoneService)this).EndAddGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Revoking takes no permission value, only the folder and account ids.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((ICellPhoneService)this).EndRevokeAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of RevokeAccountPermission, with the same argument order.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((ICellPhoneService)this).EndRevokeGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Takes the same arguments as AddAccountPermission but starts the Set operation, so the
        /// two differ only in which contract operation they call.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ICellPhoneService)this).EndSetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of SetAccountPermission.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ICellPhoneService)this).EndSetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Returns a single FolderPermission value for the folder and account.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((ICellPhoneService)this).EndGetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Takes the same inputs as GetAccountPermission but starts the effective-permission
        /// operation, so the two can return different values for the same folder and account.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((ICellPhoneService)this).EndGetAccountEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((ICellPhoneService)this).EndGetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((ICellPhoneService)this).EndGetGroupEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Returns full Account objects for the folder filtered by permission.
        /// GetAllUsersIDsWithAccess takes the same inputs and returns only id strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllUsersWithAccess, with the same three arguments in the same
        /// order.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// The effective-access variant of GetAllUsersWithAccess, returning Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Drops the permission filter and forwards only the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsers(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of GetAllUsersWithAccess, returning Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Forwards only folderId, with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetAllGroups(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsIDs(asyncResult);
        }
        
        /// <summary>
        /// Returns Account objects for the folder, with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetAllUsers(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// Starts the path-keyed counterpart of the GetAccountPermission operation. The path string
        /// takes the place of a folder id, and accountId stays second.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((ICellPhoneService)this).EndGetAccountPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((ICellPhoneService)this).EndGetAccountEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetGroupPermission, with the path first and groupId
        /// second.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((ICellPhoneService)this).EndGetGroupPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((ICellPhoneService)this).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Each of the ByPath list methods from here down starts its own path-based contract
        /// operation. None of them resolve the path to an id on the client side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllEffectiveUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Forwards only the path, with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllEffectiveUsersByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetAllGroupsWithAccess, returning Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllGroupsWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllGroupsByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetAllGroupsIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-keyed counterpart of GetAllUsers, returning Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// The id-only twin of GetAllUsersByPath. Like every method here, it returns whatever End
        /// yields for the path.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((ICellPhoneService)this).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((ICellPhoneService)this).EndGetAllUsersIDsByPath(asyncResult);
        }
    }
}
#pragma warning restore 1591
