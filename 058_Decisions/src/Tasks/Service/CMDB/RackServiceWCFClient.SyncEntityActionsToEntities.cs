/*
 * Turns each asynchronous operation of the rack service contract into a blocking call that returns
 * its result directly. Every method follows the same two-step path. It calls the matching Begin
 * operation through the IRackService interface with no callback and no state object, then passes
 * the returned IAsyncResult straight to the matching End operation. End blocks until the remote
 * call completes, then returns its value or rethrows the fault. The methods keep no state between
 * calls beyond what the ClientBase channel holds, so they can be called in any order. Each is
 * virtual so a subclass can override a single operation.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class RackServiceWCFClient : System.ServiceModel.ClientBase<IRackService>, IRackService {
        
        /// <summary>
        /// Blocks the calling thread for the full round trip: the user context and id are sent
        /// unchanged, and the array built from the reply comes back from End. No local validation
        /// happens first, so a null id reaches the service as null.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // The callback and state are both null because nothing else watches this handle. The
            // End call on the next line is its only consumer, and the handle's AsyncState is null.
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEntities(userContext, id, null, null);
            // End must get exactly the handle its own Begin produced, and only once. A service
            // fault or communication error is thrown here rather than from Begin, so a caller's
            // try block must wrap the whole method.
            return ((IRackService)(this)).EndGetAllEntities(result);
        }
        
        /// <summary>
        /// typeName and entityID are forwarded in the same positions Begin declares them. Because
        /// both are strings, swapping them at a call site still compiles but sends the type name as
        /// the identifier.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IRackService)(this)).EndGetDescriptionForAnyEntity(result);
        }
        
        /// <summary>
        /// The actionTypes array is handed to Begin by reference and serialized into the request. A
        /// null or empty array is sent as it is, and this wrapper does not filter or copy it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IRackService)(this)).EndGetActionsForAnyEntity(result);
        }
        
        /// <summary>
        /// All entities travel in one request, so the whole batch succeeds or throws once from End.
        /// A failure is not reported element by element.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IRackService)(this)).EndGetGroupActionsForEntities(result);
        }
        
        /// <summary>
        /// Takes no folder or entity argument, only the context and action types, so the request
        /// carries no target identifier.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IRackService)(this)).EndGetGlobalActions(result);
        }
        
        /// <summary>
        /// Takes the same arguments as GetGlobalActions and differs only in the element type of the
        /// returned array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IRackService)(this)).EndGetGlobalActionHeaders(result);
        }
        
        /// <summary>
        /// End is still called even though it returns nothing. Without it the method would return
        /// before the remote call finished, and any fault it raised would never reach the caller.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // The IAsyncResult here exists only to be handed to End. It is not stored, so the
            // operation cannot be awaited or cancelled from outside.
            System.IAsyncResult result = ((IRackService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IRackService)(this)).EndAddSubFolder(result);
        }
        
        /// <summary>
        /// Returns a Folder object built from the reply. Whatever the service sends for a missing
        /// folder passes through unchanged, because this wrapper adds no null handling.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IRackService)(this)).EndGetFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Sends the same parent id and name as GetFolderByParentIDAndName but gets back only a
        /// bool, which avoids transferring a Folder object when only presence matters.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult result = ((IRackService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IRackService)(this)).EndExistsFolderByParentIDAndName(result);
        }
        
        /// <summary>
        /// Lookup takes a name alone, with no parent id, unlike GetFolderByParentIDAndName.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IRackService)(this)).EndGetRootFolderByName(result);
        }
        
        /// <summary>
        /// The folder path string goes through without parsing or normalising separators, so its
        /// format is whatever the service accepts.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IRackService)(this)).EndGetFolderByPath(result);
        }
        
        /// <summary>
        /// Takes the same path argument as GetFolderByPath but returns FolderForTree instead of
        /// Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IRackService)(this)).EndGetFolderForTreeByPath(result);
        }
        
        /// <summary>
        /// This is the id-keyed twin of GetFolderForTreeByPath. The two differ only in whether the
        /// string parameter is a path or an id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetFolderForTreeById(result);
        }
        
        /// <summary>
        /// Has the same signature and return type as GetFolderByPath. The choice between the two is
        /// made entirely by which Begin/End pair is invoked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IRackService)(this)).EndGetFolderByPathIfHaveAccess(result);
        }
        
        /// <summary>
        /// Returns a bool from End. A false answer and a thrown fault are distinct outcomes the
        /// caller has to handle separately.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult result = ((IRackService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IRackService)(this)).EndVerifyFolderPathExistsAndHaveAccess(result);
        }
        
        /// <summary>
        /// The FolderPermission value is passed as the enum value the caller supplies, with no
        /// check here that it is a defined member.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndVerifyIHavePermissionToFolder(result);
        }
        
        /// <summary>
        /// Takes a path and returns an array of SubFolderData. An empty array and a fault are the
        /// two ways a miss can reach the caller.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// folderBehaviorType is a plain string forwarded without parsing. The returned string
        /// comes from End and is not compared with the folderId passed in.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult result = ((IRackService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IRackService)(this)).EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Takes the same arguments as CreateRootFolder plus parentFolderId, appended last. The
        /// argument order matches BeginCreateSubFolder exactly, so reordering the parameters of
        /// either would misroute strings silently.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IRackService)(this)).EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Add and Set variants take a FolderPermission value, while the Revoke variants below take
        /// only the folder and the account or group id.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((IRackService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IRackService)(this)).EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission with a group id in place of an account id. Both strings
        /// reach the service unchanged.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((IRackService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IRackService)(this)).EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Has no permission argument, because the request carries only which folder and which
        /// account.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IRackService)(this)).EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of RevokeAccountPermission. End is required here as well, so that a
        /// failed revoke surfaces as an exception.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IRackService)(this)).EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Takes the same arguments as AddAccountPermission but invokes a different remote
        /// operation, so any difference in effect lies entirely on the service side.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((IRackService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IRackService)(this)).EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of SetAccountPermission. The method returns only after End confirms
        /// the remote call completed.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult result = ((IRackService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IRackService)(this)).EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Returns a single FolderPermission value from End. An enum cannot be null, so the caller
        /// receives a value or an exception.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IRackService)(this)).EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Takes the same arguments as GetAccountPermission and returns the same type. Which of the
        /// two permissions is returned depends only on the remote operation invoked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IRackService)(this)).EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Group counterpart of GetAccountPermission, keyed by folderId and groupId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IRackService)(this)).EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission, with the same argument shape as
        /// GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IRackService)(this)).EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Returns full Account objects. The IDs twin below takes identical arguments and returns
        /// only string ids, which keeps the reply smaller when the objects are not needed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same folderId and permission as GetAllUsersWithAccess, with the element type
        /// reduced to string.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same arguments as GetAllUsersWithAccess but calls the effective-users
        /// operation. The returned element type is again Account.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Has no permission filter argument, only the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Returns Group objects for a folder and permission. It has the same argument layout as
        /// the user queries above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IRackService)(this)).EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Has no permission argument, and its result is a Group array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetAllGroups(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Takes only a folder id, with no permission or effective variant in the call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetAllUsers(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IRackService)(this)).EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// Path-keyed variant: it takes a folder path where GetAccountPermission takes a folderId
        /// and is otherwise the same shape. The ByPath methods below follow this pairing with their
        /// id-keyed counterparts.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IRackService)(this)).EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IRackService)(this)).EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IRackService)(this)).EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IRackService)(this)).EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAllUsersWithAccess, returning Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IRackService)(this)).EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed string-id twin, with the same path and permission arguments as
        /// GetAllUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IRackService)(this)).EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllEffectiveUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAllEffectiveUsers, taking no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllEffectiveUsersByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IRackService)(this)).EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllGroupsWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IRackService)(this)).EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllGroupsByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path-keyed counterpart of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// String-id twin of GetAllUsersByPath, the last of the path-keyed queries.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IRackService)(this)).EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// All fourteen arguments go to Begin in declaration order. The nullable DateTime and
        /// FolderSearchType values are sent as given, with no defaults substituted. For example,
        /// createdBefore null and createdAfter set sends only the lower bound.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // Six of the arguments are bool or DateTime values placed next to each other, so the
            // call compiles even if two of the same type are swapped. This argument list has to
            // stay aligned with BeginSearchEntities by position.
            System.IAsyncResult result = ((IRackService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IRackService)(this)).EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same filters as SearchEntities plus desiredResultCount appended last, and
        /// returns PlatformEntityData. The count is forwarded without a range check, so zero or a
        /// negative value reaches the service unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult result = ((IRackService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IRackService)(this)).EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// The SystemFolder enum value is sent as supplied, and the reply is the id string that End
        /// yields.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IRackService)(this)).EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Combines a folder id with the action types the caller asks for, sending both in one
        /// request. The reply is a single FolderViewData object.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IRackService)(this)).EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Single-entity lookup. GetEntitiesEnsuringPermission below takes an array of ids and
        /// returns an array.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IRackService)(this)).EndGetEntityByID(result);
        }
        
        /// <summary>
        /// The whole id array is one request, so a fault for any part of the batch is thrown once
        /// from End.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IRackService)(this)).EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// desiredCount is an int forwarded without a check. The result is an EntitySearchReturn
        /// object, not a bare array like the search methods above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IRackService)(this)).EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Adds an ElementType array to the arguments of GetEntitiesForFolder, placed before
        /// desiredCount, and returns the same EntitySearchReturn type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IRackService)(this)).EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// The result is typed object[], so the caller has to cast each element to a concrete type.
        /// Nothing here narrows the type.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((IRackService)(this)).EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Returns a bool for a folder id, with the same blocking Begin/End pairing as the other
        /// checks.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult result = ((IRackService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((IRackService)(this)).EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up one action by a unique-name string and returns a single BaseActionType.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((IRackService)(this)).EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes only the user context, so the folders returned depend on what that context
        /// identifies to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult result = ((IRackService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((IRackService)(this)).EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// The only method whose context parameter is named context rather than userContext. It
        /// sends the Rack object with the name, description and parent folder id, and returns the
        /// string that End yields.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Rack data) {
            // The Rack instance is serialized into the request when Begin runs, so changes the
            // caller makes to it afterwards are not part of the request.
            System.IAsyncResult result = ((IRackService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((IRackService)(this)).EndCreate(result);
        }
    }
}
