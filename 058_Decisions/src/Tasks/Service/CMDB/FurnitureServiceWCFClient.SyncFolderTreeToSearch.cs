/*
 * Exposes the folder, permission, action and entity-search operations of IFurnitureService as
 * ordinary blocking methods on a WCF client proxy. Each method here has the same shape. It starts
 * the operation through the interface's Begin method, passing no callback and no state object. It
 * then hands the returned IAsyncResult straight to the matching End method, which waits for the
 * call to finish and either yields the result or raises the call's failure. This part of the class
 * reads and writes no fields of its own, and every method is virtual so a subclass can replace one
 * operation without touching the rest.
 */
namespace Decisions.Tasks.Service.CMDB {
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Utilities;
    using System;
    
    
    public partial class FurnitureServiceWCFClient : System.ServiceModel.ClientBase<IFurnitureService>, IFurnitureService {
        
        /// <summary>
        /// Blocks the calling thread for the full round trip. BeginGetRootFolders returns at once,
        /// but EndGetRootFolders does not return until the reply has arrived, so a caller on a UI
        /// thread stalls until the service answers.
        /// </summary>
        public virtual Folder[] GetRootFolders(AbstractUserContext userContext) {
            // The two trailing nulls are the AsyncCallback and the state object of the
            // asynchronous pattern. Neither is needed, because the result is collected right away
            // on this same thread rather than inside a callback.
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetRootFolders(userContext, null, null);
            // End must receive the exact IAsyncResult that Begin returned, and only once. A fault
            // or communication error from the service surfaces from this call, so callers handle
            // errors around the whole method rather than around Begin alone.
            return ((IFurnitureService)(this)).EndGetRootFolders(_result);
        }
        
        /// <summary>
        /// Uses the same blocking Begin/End pairing as GetRootFolders. Only the user context is
        /// sent and nothing is filtered on this side, so the array is returned exactly as
        /// EndGetMyRootFolders produces it.
        /// </summary>
        public virtual Folder[] GetMyRootFolders(AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyRootFolders(_result);
        }
        
        /// <summary>
        /// Returns FolderForTree elements rather than Folder. The wrapper does no conversion, so
        /// the element type and contents are whatever EndGetMyRootFoldersForTree hands back.
        /// </summary>
        public virtual FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IFurnitureService)(this)).EndGetMyRootFoldersForTree(_result);
        }
        
        /// <summary>
        /// The id string is forwarded unchanged. Null or empty values are not checked here and
        /// reach the service operation as given.
        /// </summary>
        public virtual Folder[] GetSubFolders(AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IFurnitureService)(this)).EndGetSubFolders(_result);
        }
        
        /// <summary>
        /// searchFor and rootfolderId are both strings passed positionally to BeginSearchSubFolders
        /// in this order. An edit that reorders one signature but not the other would still compile
        /// and would silently swap search text and folder id.
        /// </summary>
        public virtual Folder[] SearchSubFolders(AbstractUserContext userContext, string searchFor, string rootfolderId, QueryMatchType matchType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IFurnitureService)(this)).EndSearchSubFolders(_result);
        }
        
        /// <summary>
        /// Same positional risk as SearchSubFolders. Here the second string is folderBehaviorType
        /// rather than a folder id, and matchType is forwarded untouched.
        /// </summary>
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, QueryMatchType matchType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IFurnitureService)(this)).EndSearchForSameFolderBehaviorType(_result);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders. It takes the same id argument but starts a
        /// different service operation and returns FolderForTree elements.
        /// </summary>
        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IFurnitureService)(this)).EndGetSubFoldersForTree(_result);
        }
        
        /// <summary>
        /// Returns the ParentFolderData array from EndGetParentFolders as is. Any ordering of the
        /// parents is whatever the service sends; this wrapper does not sort it.
        /// </summary>
        public virtual ParentFolderData[] GetParentFolders(AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IFurnitureService)(this)).EndGetParentFolders(_result);
        }
        
        /// <summary>
        /// The id is passed straight to BeginGetAllEntities. An empty result or a failure comes
        /// only from the End call.
        /// </summary>
        public virtual EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, string id) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((IFurnitureService)(this)).EndGetAllEntities(_result);
        }
        
        /// <summary>
        /// typeName and entityID travel together as two adjacent strings. Swapping them at a call
        /// site compiles cleanly, so check argument order when editing callers.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IFurnitureService)(this)).EndGetDescriptionForAnyEntity(_result);
        }
        
        /// <summary>
        /// The actionTypes array is forwarded as given. An empty array is not replaced with a
        /// default set here, and any narrowing by typeName and entityID is left to the service.
        /// </summary>
        public virtual BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IFurnitureService)(this)).EndGetActionsForAnyEntity(_result);
        }
        
        /// <summary>
        /// Takes a batch of EntityTypeAndId values in one request instead of one call per entity.
        /// The array is passed through without de-duplication, so repeated entries reach the
        /// service unchanged.
        /// </summary>
        public virtual GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, EntityActionType[] actionTypes, EntityTypeAndId[] entities) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IFurnitureService)(this)).EndGetGroupActionsForEntities(_result);
        }
        
        /// <summary>
        /// Unlike GetActionsForAnyEntity, no entity is named, only the action types. The full
        /// action objects come back from EndGetGlobalActions.
        /// </summary>
        public virtual BaseActionType[] GetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IFurnitureService)(this)).EndGetGlobalActions(_result);
        }
        
        /// <summary>
        /// Sends the same arguments as GetGlobalActions but starts a separate service operation,
        /// returning ActionHeader elements instead of BaseActionType.
        /// </summary>
        public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IFurnitureService)(this)).EndGetGlobalActionHeaders(_result);
        }
        
        /// <summary>
        /// Returns nothing, yet it still waits on EndAddSubFolder. That End call is what blocks
        /// until the service has finished and what rethrows a failed call; without it the method
        /// would return early and errors would go unseen.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IFurnitureService)(this)).EndAddSubFolder(_result);
        }
        
        /// <summary>
        /// parentFolderId precedes folderName, both strings. The result is whatever
        /// EndGetFolderByParentIDAndName returns, and no null check is made here.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IFurnitureService)(this)).EndGetFolderByParentIDAndName(_result);
        }
        
        /// <summary>
        /// Takes the same arguments in the same order as GetFolderByParentIDAndName. It starts its
        /// own service operation and yields only a bool.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IFurnitureService)(this)).EndExistsFolderByParentIDAndName(_result);
        }
        
        /// <summary>
        /// Looks up by name alone, without a parent id. The name string is forwarded as given.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IFurnitureService)(this)).EndGetRootFolderByName(_result);
        }
        
        /// <summary>
        /// folderPath is forwarded unchanged. Any splitting or separator handling happens in the
        /// service, not in this wrapper.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IFurnitureService)(this)).EndGetFolderByPath(_result);
        }
        
        /// <summary>
        /// Path-based lookup that returns the FolderForTree shape instead of Folder, via a separate
        /// Begin/End pair.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IFurnitureService)(this)).EndGetFolderForTreeByPath(_result);
        }
        
        /// <summary>
        /// Id-based twin of GetFolderForTreeByPath. The parameter here is named folderId, and it
        /// selects the BeginGetFolderForTreeById operation.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetFolderForTreeById(_result);
        }
        
        /// <summary>
        /// Takes the same single folderPath as GetFolderByPath but starts a distinct service
        /// operation. The two are not interchangeable from the client's point of view.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IFurnitureService)(this)).EndGetFolderByPathIfHaveAccess(_result);
        }
        
        /// <summary>
        /// Yields a bool from EndVerifyFolderPathExistsAndHaveAccess. Failures of the call itself
        /// are thrown, not turned into false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IFurnitureService)(this)).EndVerifyFolderPathExistsAndHaveAccess(_result);
        }
        
        /// <summary>
        /// The FolderPermission value is sent as given. This wrapper does not compare or combine
        /// permission values.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndVerifyIHavePermissionToFolder(_result);
        }
        
        /// <summary>
        /// Returns SubFolderData elements for a path. The parameter is named path here, unlike
        /// folderPath in the neighbouring methods, but it is forwarded the same way.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetFoldersByPath(_result);
        }
        
        /// <summary>
        /// folderId, name and folderBehaviorType are three adjacent strings passed positionally.
        /// The returned string is exactly what EndCreateRootFolder yields.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IFurnitureService)(this)).EndCreateRootFolder(_result);
        }
        
        /// <summary>
        /// parentFolderId comes last here, whereas AddSubFolder and GetFolderByParentIDAndName take
        /// the parent id first. Keep the differing positions in mind, since all five arguments
        /// after the context are strings.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IFurnitureService)(this)).EndCreateSubFolder(_result);
        }
        
        /// <summary>
        /// Like AddSubFolder, this void method must still call End so that it waits for completion
        /// and surfaces a failed call.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IFurnitureService)(this)).EndAddAccountPermission(_result);
        }
        
        /// <summary>
        /// Group counterpart of AddAccountPermission. The arguments have identical positions, with
        /// groupId in place of accountId.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IFurnitureService)(this)).EndAddGroupPermission(_result);
        }
        
        /// <summary>
        /// Takes no permission value, only the folder and account. The End call is kept so a failed
        /// revoke is thrown to the caller.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IFurnitureService)(this)).EndRevokeAccountPermission(_result);
        }
        
        /// <summary>
        /// Group counterpart of RevokeAccountPermission. It starts a separate service operation
        /// with the same argument layout.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IFurnitureService)(this)).EndRevokeGroupPermission(_result);
        }
        
        /// <summary>
        /// Has the same parameter list as AddAccountPermission but starts
        /// BeginSetAccountPermission. Any difference between adding and setting lies in the service
        /// operation, not here.
        /// </summary>
        public virtual void SetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IFurnitureService)(this)).EndSetAccountPermission(_result);
        }
        
        /// <summary>
        /// Group form of SetAccountPermission. As with the other void methods, returning only after
        /// End means the change has been acknowledged or an exception has been thrown.
        /// </summary>
        public virtual void SetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IFurnitureService)(this)).EndSetGroupPermission(_result);
        }
        
        /// <summary>
        /// Returns the FolderPermission produced by EndGetAccountPermission unchanged.
        /// </summary>
        public virtual FolderPermission GetAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetAccountPermission(_result);
        }
        
        /// <summary>
        /// Shares its arguments with GetAccountPermission but starts the separate
        /// effective-permission operation. The two can return different values for the same account
        /// and folder.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetAccountEffectivePermission(_result);
        }
        
        /// <summary>
        /// Group version of GetAccountPermission, with groupId in the last position.
        /// </summary>
        public virtual FolderPermission GetGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IFurnitureService)(this)).EndGetGroupPermission(_result);
        }
        
        /// <summary>
        /// Group version of GetAccountEffectivePermission. It is a separate Begin/End pair with the
        /// same argument layout.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IFurnitureService)(this)).EndGetGroupEffectivePermission(_result);
        }
        
        /// <summary>
        /// Returns full Account objects. GetAllUsersIDsWithAccess takes the same three arguments
        /// and returns only the id strings through its own operation.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersWithAccess(_result);
        }
        
        /// <summary>
        /// ID-only sibling of GetAllUsersWithAccess. Choosing it changes which service operation
        /// runs, not just the shape of the reply.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersIDsWithAccess(_result);
        }
        
        /// <summary>
        /// Effective-access form of GetAllUsersWithAccess, routed to its own Begin/End pair with
        /// identical arguments.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersWithAccess(_result);
        }
        
        /// <summary>
        /// ID-only sibling of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersIDsWithAccess(_result);
        }
        
        /// <summary>
        /// Takes no permission argument, only the folder id. The account list is whatever
        /// EndGetAllEffectiveUsers returns.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsers(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsers(_result);
        }
        
        /// <summary>
        /// ID-only sibling of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersIDs(_result);
        }
        
        /// <summary>
        /// Group-side match for GetAllUsersWithAccess, returning Group objects.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsWithAccess(_result);
        }
        
        /// <summary>
        /// ID-only sibling of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsIDsWithAccess(_result);
        }
        
        /// <summary>
        /// Takes the folder id alone, without a permission filter, and returns Group objects.
        /// </summary>
        public virtual Group[] GetAllGroups(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroups(_result);
        }
        
        /// <summary>
        /// ID-only sibling of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsIDs(_result);
        }
        
        /// <summary>
        /// Takes the folder id alone and returns Account objects from EndGetAllUsers.
        /// </summary>
        public virtual Account[] GetAllUsers(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsers(_result);
        }
        
        /// <summary>
        /// ID-only sibling of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersIDs(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAccountPermission. The folder is named by a path string instead of
        /// an id, and the request goes to a separate service operation, so the two methods cannot
        /// be swapped by simply passing a path as an id.
        /// </summary>
        public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetAccountPermissionByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAccountEffectivePermission.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IFurnitureService)(this)).EndGetAccountEffectivePermissionByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetGroupPermission.
        /// </summary>
        public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IFurnitureService)(this)).EndGetGroupPermissionByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetGroupEffectivePermission.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IFurnitureService)(this)).EndGetGroupEffectivePermissionByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllUsersWithAccess. The permission argument is forwarded
        /// untouched.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersIDsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllEffectiveUsers.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetAllEffectiveUsersIDsByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllGroupsWithAccess.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsIDsWithAccessByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllGroups.
        /// </summary>
        public virtual Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetAllGroupsIDsByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllUsers.
        /// </summary>
        public virtual Account[] GetAllUsersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersByPath(_result);
        }
        
        /// <summary>
        /// Path-based twin of GetAllUsersIDs, the last of the by-path group.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IFurnitureService)(this)).EndGetAllUsersIDsByPath(_result);
        }
        
        /// <summary>
        /// The date filters and folderSearchType are Nullable, so a caller can pass null to leave a
        /// filter unset instead of supplying a default value. This wrapper neither interprets nor
        /// validates any of the filters.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntities(
                    AbstractUserContext userContext, 
                    string textToSearch, 
                    EntityTypeInfo[] entityType, 
                    bool excludeHidden, 
                    bool searchDescription, 
                    System.Nullable<System.DateTime> createdBefore, 
                    System.Nullable<System.DateTime> createdAfter, 
                    bool createdByMe, 
                    bool lastUpdatedByMe, 
                    System.Nullable<System.DateTime> updatedAfter, 
                    System.Nullable<System.DateTime> notUpdatedAfter, 
                    string[] tags, 
                    string rootFolderId, 
                    System.Nullable<FolderSearchType> folderSearchType) {
            // Fourteen arguments are forwarded positionally, including four Nullable<DateTime>
            // values and two adjacent pairs of bools. A misordered edit to this call would still
            // compile, so match each name against the Begin signature.
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IFurnitureService)(this)).EndSearchEntities(_result);
        }
        
        /// <summary>
        /// Takes the same fourteen filters as SearchEntities plus desiredResultCount, and returns
        /// PlatformEntityData elements through a separate operation.
        /// </summary>
        public virtual PlatformEntityData[] SearchPlatformEntity(
                    AbstractUserContext userContext, 
                    string textToSearch, 
                    EntityTypeInfo[] entityType, 
                    bool excludeHidden, 
                    bool searchDescription, 
                    System.Nullable<System.DateTime> createdBefore, 
                    System.Nullable<System.DateTime> createdAfter, 
                    bool createdByMe, 
                    bool lastUpdatedByMe, 
                    System.Nullable<System.DateTime> updatedAfter, 
                    System.Nullable<System.DateTime> notUpdatedAfter, 
                    string[] tags, 
                    string rootFolderId, 
                    System.Nullable<FolderSearchType> folderSearchType, 
                    int desiredResultCount) {
            // desiredResultCount is appended last and passed unchanged. Zero or negative values
            // are not rejected here.
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IFurnitureService)(this)).EndSearchPlatformEntity(_result);
        }
        
        /// <summary>
        /// The SystemFolder value is forwarded as given. The returned id string is exactly what
        /// EndGetSystemFolderID yields.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder) {
            System.IAsyncResult _result = ((IFurnitureService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IFurnitureService)(this)).EndGetSystemFolderID(_result);
        }
    }
}
