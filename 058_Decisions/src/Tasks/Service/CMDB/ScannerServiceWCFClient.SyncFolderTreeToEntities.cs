/*
 * Turns the interface's paired Begin/End operations for folders, folder permissions, actions and
 * entity search into ordinary blocking calls on a WCF client. Each method passes its arguments
 * unchanged, including the caller's user context, to the matching Begin method with no callback
 * and no state. It then hands the returned IAsyncResult straight to the matching End method, which
 * waits for the operation and returns its result or throws its fault. None of these methods
 * checks, transforms or caches anything, so a null id or path goes out exactly as given. They
 * share only the client instance that ClientBase supplies, and the one ordering rule inside each
 * method is Begin first, then its own End. Every member is virtual, so a subclass can replace any
 * single operation.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<IScannerService>, IScannerService {
        
        /// <summary>
        /// Forwards the search text, behavior type string and match type in a single request; any
        /// matching rules belong to the operation that Begin starts, not to this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // A null callback and null state mean nothing is notified on completion, so the result
            // can only be collected by the End call that follows, and this thread waits there.
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            // End must receive this same IAsyncResult, since a handle from a different Begin does
            // not match it; it blocks until the reply arrives, then returns the folder array or
            // rethrows the operation's fault.
            return ((IScannerService)this).EndSearchForSameFolderBehaviorType(inValue1);
        }
        
        /// <summary>
        /// Returns tree-form folder records for the given id; nothing is cached, so every call
        /// makes a fresh Begin/End round trip.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IScannerService)this).EndGetSubFoldersForTree(inValue1);
        }
        
        /// <summary>
        /// Fetches parent folder data for the id through the same blocking pairing; the array's
        /// order is whatever End yields, and it is not sorted here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((IScannerService)this).EndGetParentFolders(inValue1);
        }

        /// <summary>
        /// Returns entity headers for the id; whatever array End produces, empty or null, is passed
        /// straight back, so callers should handle both.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((IScannerService)this).EndGetAllEntities(inValue1);
        }

        /// <summary>
        /// typeName and entityID go to Begin in that order, and both are strings, so swapping them
        /// would still compile; the description comes back exactly as End returns it.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IScannerService)this).EndGetDescriptionForAnyEntity(inValue1);
        }
        
        /// <summary>
        /// The actionTypes array is not filtered on the client side; it is forwarded whole together
        /// with the entity's type name and id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IScannerService)this).EndGetActionsForAnyEntity(inValue1);
        }
        
        /// <summary>
        /// Covers several entities in one request: the EntityTypeAndId array and the action types
        /// go out together, and a single GroupAction array comes back rather than one result per
        /// entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IScannerService)this).EndGetGroupActionsForEntities(inValue1);
        }
        
        /// <summary>
        /// Same shape as the entity-level action lookup but with no entity arguments, only the user
        /// context and the action types.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IScannerService)this).EndGetGlobalActions(inValue1);
        }
        
        /// <summary>
        /// Header-only counterpart of GetGlobalActions; each call is its own request, and neither
        /// method reuses the other's result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IScannerService)this).EndGetGlobalActionHeaders(inValue1);
        }
        
        /// <summary>
        /// Although nothing is returned, the method still waits, because End is what blocks until
        /// the operation finishes and lets any fault reach the caller as an exception.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // The handle is kept only to pass to End; without that End call the method would
            // return before the operation completed and its errors would go unseen.
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IScannerService)this).EndAddSubFolder(inValue1);
        }

        /// <summary>
        /// Looks up one folder by parent id and name; a missing folder is not checked for here, so
        /// a null result or a fault comes straight from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IScannerService)this).EndGetFolderByParentIDAndName(inValue1);
        }
        
        /// <summary>
        /// Boolean form of the parent-and-name lookup for callers that need only existence; it is a
        /// separate round trip, not a call to GetFolderByParentIDAndName.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IScannerService)this).EndExistsFolderByParentIDAndName(inValue1);
        }
        
        /// <summary>
        /// Takes only a folder name, with no parent id, and returns the single Folder that End
        /// supplies.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IScannerService)this).EndGetRootFolderByName(inValue1);
        }
        
        /// <summary>
        /// The path string is not parsed, split or normalised here, so its accepted format is
        /// whatever the operation behind Begin expects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IScannerService)this).EndGetFolderByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based lookup that returns the tree form of a folder rather than a Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IScannerService)this).EndGetFolderForTreeByPath(inValue1);
        }
        
        /// <summary>
        /// Id-based counterpart of GetFolderForTreeByPath, useful when the id is already known and
        /// no path needs to be built.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetFolderForTreeById(inValue1);
        }

        /// <summary>
        /// The wrapper performs no access check itself; it only relays the user context along with
        /// the path, and any null or fault comes from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IScannerService)this).EndGetFolderByPathIfHaveAccess(inValue1);
        }

        /// <summary>
        /// Returns End's boolean unchanged; a fault during the call is thrown, not turned into
        /// false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IScannerService)this).EndVerifyFolderPathExistsAndHaveAccess(inValue1);
        }

        /// <summary>
        /// The permission value is sent as given; the boolean comes back from End, and a fault is
        /// thrown rather than reported as false.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndVerifyIHavePermissionToFolder(inValue1);
        }

        /// <summary>
        /// Returns SubFolderData records for the path as an array, in whatever order End provides.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetFoldersByPath(inValue1);
        }

        /// <summary>
        /// The caller supplies the new folder's id, name and behavior type; the string End returns
        /// is handed back untouched.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IScannerService)this).EndCreateRootFolder(inValue1);
        }

        /// <summary>
        /// Same as CreateRootFolder plus parentFolderId as the last argument; all five values after
        /// the context are strings, so the order must match the Begin signature exactly, because a
        /// swap would still compile.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IScannerService)this).EndCreateSubFolder(inValue1);
        }

        /// <summary>
        /// Adds a permission for one account on one folder; End is called only to wait for
        /// completion and surface any fault.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IScannerService)this).EndAddAccountPermission(inValue1);
        }

        /// <summary>
        /// Group counterpart of AddAccountPermission with the same argument order: folder id, then
        /// group id, then permission.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IScannerService)this).EndAddGroupPermission(inValue1);
        }

        /// <summary>
        /// Takes no permission value, only folder and account ids; both are strings, so their order
        /// has to be kept as it is.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IScannerService)this).EndRevokeAccountPermission(inValue1);
        }

        /// <summary>
        /// Group version of RevokeAccountPermission, which likewise waits on End before it returns.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IScannerService)this).EndRevokeGroupPermission(inValue1);
        }

        /// <summary>
        /// Sends the same argument list as AddAccountPermission and differs only in the Begin/End
        /// pair it calls.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IScannerService)this).EndSetAccountPermission(inValue1);
        }

        /// <summary>
        /// Group counterpart of SetAccountPermission, with folder id before group id.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IScannerService)this).EndSetGroupPermission(inValue1);
        }

        /// <summary>
        /// Returns the FolderPermission value End yields for one account on one folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IScannerService)this).EndGetAccountPermission(inValue1);
        }
        
        /// <summary>
        /// Same arguments as GetAccountPermission but a separate operation; the client does no
        /// combining of permissions itself.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IScannerService)this).EndGetAccountEffectivePermission(inValue1);
        }
        
        /// <summary>
        /// Returns the FolderPermission value End yields for one group on one folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IScannerService)this).EndGetGroupPermission(inValue1);
        }
        
        /// <summary>
        /// Same arguments as GetGroupPermission but a separate operation, with the result passed
        /// through unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IScannerService)this).EndGetGroupEffectivePermission(inValue1);
        }
        
        /// <summary>
        /// Returns full Account objects for the folder and permission given; the ID-only variant
        /// below takes identical arguments.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndGetAllUsersWithAccess(inValue1);
        }
        
        /// <summary>
        /// Takes the same arguments as GetAllUsersWithAccess but returns only id strings, and makes
        /// its own round trip.
        /// </summary>
        public virtual string [] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndGetAllUsersIDsWithAccess(inValue1);
        }

        /// <summary>
        /// The effective variant of the account list with access, built from a separate Begin/End
        /// pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersWithAccess(inValue1);
        }
        
        /// <summary>
        /// Id-string form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string [] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersIDsWithAccess(inValue1);
        }
        
        /// <summary>
        /// Takes no permission argument, only the folder id, and returns Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsers(inValue1);
        }
        
        /// <summary>
        /// Id-string form of GetAllEffectiveUsers, with the same single folder id argument.
        /// </summary>
        public virtual string [] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersIDs(inValue1);
        }
        
        /// <summary>
        /// Returns Group objects for the folder and permission; this and the ID variant mirror the
        /// account methods above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndGetAllGroupsWithAccess(inValue1);
        }
        
        /// <summary>
        /// Id-string form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string [] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IScannerService)this).EndGetAllGroupsIDsWithAccess(inValue1);
        }
        
        /// <summary>
        /// Group list for a folder with no permission filter argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetAllGroups(inValue1);
        }
        
        /// <summary>
        /// Id-string form of GetAllGroups.
        /// </summary>
        public virtual string [] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetAllGroupsIDs(inValue1);
        }
        
        /// <summary>
        /// Account list for a folder with no permission filter argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetAllUsers(inValue1);
        }
        
        /// <summary>
        /// Id-string form of GetAllUsers.
        /// </summary>
        public virtual string [] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IScannerService)this).EndGetAllUsersIDs(inValue1);
        }
        
        /// <summary>
        /// From here the methods take a folder path in place of a folder id; the path is forwarded
        /// as is, and no id lookup happens on the client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IScannerService)this).EndGetAccountPermissionByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IScannerService)this).EndGetAccountEffectivePermissionByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetGroupPermission, with the path before the group id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IScannerService)this).EndGetGroupPermissionByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IScannerService)this).EndGetGroupEffectivePermissionByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllUsersWithAccess, returning Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IScannerService)this).EndGetAllUsersWithAccessByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllUsersIDsWithAccess, returning id strings.
        /// </summary>
        public virtual string [] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IScannerService)this).EndGetAllUsersIDsWithAccessByPath(inValue1);
        }

        /// <summary>
        /// Path-based counterpart of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersWithAccessByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string [] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue1);
        }

        /// <summary>
        /// Path-based counterpart of GetAllEffectiveUsers, with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string [] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetAllEffectiveUsersIDsByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IScannerService)this).EndGetAllGroupsWithAccessByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string [] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IScannerService)this).EndGetAllGroupsIDsWithAccessByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetAllGroupsByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllGroupsIDs.
        /// </summary>
        public virtual string [] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetAllGroupsIDsByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetAllUsersByPath(inValue1);
        }
        
        /// <summary>
        /// Path-based counterpart of GetAllUsersIDs.
        /// </summary>
        public virtual string [] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IScannerService)this).EndGetAllUsersIDsByPath(inValue1);
        }

        /// <summary>
        /// All fourteen arguments are forwarded by position, and the nullable dates and folder
        /// search type are passed without being interpreted here. createdBefore and createdAfter
        /// share one type, as do updatedAfter and notUpdatedAfter, so swapping either pair would
        /// still compile but would change the query.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // Argument order here mirrors the parameter list one for one, followed by the null
            // callback and state; adding a filter means changing the parameters, this call and the
            // interface together.
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IScannerService)this).EndSearchEntities(inValue1);
        }
        
        /// <summary>
        /// Takes the same filters as SearchEntities plus desiredResultCount at the end; the count
        /// is sent as is, with no check here for zero or negative values.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IScannerService)this).EndSearchPlatformEntity(inValue1);
        }
        
        /// <summary>
        /// The SystemFolder value chooses which folder id End returns as a string.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IScannerService)this).EndGetSystemFolderID(inValue1);
        }
        
        /// <summary>
        /// Returns one FolderViewData for the folder id and the requested action types in a single
        /// request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IScannerService)this).EndGetFolderViewData(inValue1);
        }
        
        /// <summary>
        /// Single-entity lookup that returns one header; an unknown id gives whatever End returns,
        /// since nothing is checked here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IScannerService)this).EndGetEntityByID(inValue1);
        }
        
        /// <summary>
        /// Sends the whole id array in one request and returns the headers End produces, whose
        /// count and order are not adjusted here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IScannerService)this).EndGetEntitiesEnsuringPermission(inValue1);
        }

        /// <summary>
        /// desiredCount is forwarded unchanged, and the EntitySearchReturn comes back exactly as
        /// End produces it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IScannerService)this).EndGetEntitiesForFolder(inValue1);
        }
        
        /// <summary>
        /// Adds an ElementType array to the inputs of GetEntitiesForFolder, with the types array
        /// before it and desiredCount last.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult inValue1 = ((IScannerService)this).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IScannerService)this).EndGetElementRegistrationEntitiesForFolder(inValue1);
        }
    }
}
