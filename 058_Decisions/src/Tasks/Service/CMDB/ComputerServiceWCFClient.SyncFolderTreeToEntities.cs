/*
 * Gives this client a blocking, synchronous form of each folder, permission and entity-search
 * operation of IComputerService. Every method casts this instance to IComputerService and calls
 * the matching Begin method, passing its own arguments in the same order plus null for the
 * callback and null for the state. It then hands the returned IAsyncResult straight to the
 * matching End method. Under the asynchronous pattern, End waits for the operation to finish, so
 * each method returns only once the result, or the exception the operation raised, is available.
 * None of these methods reads or writes a field, and none depends on another having been called
 * first.
 */
namespace Decisions.Tasks.Service.CMDB
{
    
    
    public partial class ComputerServiceWCFClient : System.ServiceModel.ClientBase<IComputerService>, IComputerService
    {
        /// <summary>
        /// Casting to IComputerService makes the call go to the interface's Begin and End members
        /// rather than to a public member of the class with the same name. searchFor,
        /// folderBehaviorType and matchType are forwarded untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // The two trailing nulls are the AsyncCallback and the state object. With no callback,
            // nothing is told when the operation completes, so the result is collected only by the
            // End call that follows.
            System.IAsyncResult inValue = ((IComputerService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            // End blocks until the operation completes and returns its array as is. A failure in
            // the operation shows up here as an exception, not as a null or empty array.
            return ((IComputerService)this).EndSearchForSameFolderBehaviorType(inValue);
        }
        
        /// <summary>
        /// The id is a plain string that is never checked here, so a null or empty id reaches the
        /// operation unchanged and any rejection comes back through End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // Begin is called first because End needs the IAsyncResult that Begin returns. Calling
            // End with any other handle would not give this operation's result.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IComputerService)this).EndGetSubFoldersForTree(inValue);
        }
        
        /// <summary>
        /// The return type is an array of parent folder data built entirely by the operation. This
        /// method adds no ordering or filtering of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            // Starting and then ending the call at once turns the asynchronous pair into a single
            // blocking call that takes the same time as the operation.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((IComputerService)this).EndGetParentFolders(inValue);
        }
        
        /// <summary>
        /// The id and user context go to BeginGetAllEntities in the same positions they arrive in.
        /// The EntityHeaderData array from End is returned without a copy.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((IComputerService)this).EndGetAllEntities(inValue);
        }
        
        /// <summary>
        /// typeName and entityID are passed as separate strings. The pair is handed on as given and
        /// is not checked against each other before the call.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID)
        {
            // The string that End returns is passed straight back, so a null from the operation
            // becomes this method's null.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IComputerService)this).EndGetDescriptionForAnyEntity(inValue);
        }
        
        /// <summary>
        /// The actionTypes array is forwarded by reference together with typeName and entityID. An
        /// empty or null array is not replaced, so what it means is decided only by the operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            // The order of the arguments must match the Begin signature exactly, because several
            // of them share the string type and would not be caught by the compiler if swapped.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IComputerService)this).EndGetActionsForAnyEntity(inValue);
        }
        
        /// <summary>
        /// Takes a batch of EntityTypeAndId values instead of one id, so a single blocking round of
        /// Begin and End covers every entity in the array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            // The actionTypes and entities arrays go to the operation as they are. Their length
            // and contents are not checked here.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IComputerService)this).EndGetGroupActionsForEntities(inValue);
        }
        
        /// <summary>
        /// Only the user context and action types are sent. No entity or folder id takes part in
        /// this request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // The result type matches GetActionsForAnyEntity, but the call goes to a different
            // operation with only two arguments.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IComputerService)this).EndGetGlobalActions(inValue);
        }
        
        /// <summary>
        /// Returns ActionHeader items rather than BaseActionType items, using the same two-argument
        /// request shape as GetGlobalActions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IComputerService)this).EndGetGlobalActionHeaders(inValue);
        }
        
        /// <summary>
        /// Has no return value, but the operation's completion and failure still reach the caller
        /// through the End call.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId)
        {
            // End is still called, even though its result is empty, so that this method waits for
            // the operation to finish and any exception it raised is rethrown. Without End, the
            // caller would return before the work completes.
            System.IAsyncResult inValue = ((IComputerService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IComputerService)this).EndAddSubFolder(inValue);
        }
        
        /// <summary>
        /// Looks up one folder from a parent id and a name. The Folder reference that End returns
        /// is handed back unchanged, including a null if the operation returns none.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IComputerService)this).EndGetFolderByParentIDAndName(inValue);
        }
        
        /// <summary>
        /// Takes the same two keys as GetFolderByParentIDAndName but returns only the bool from
        /// EndExistsFolderByParentIDAndName.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IComputerService)this).EndExistsFolderByParentIDAndName(inValue);
        }
        
        /// <summary>
        /// Sends just a folder name and no parent id to the root-folder lookup operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IComputerService)this).EndGetRootFolderByName(inValue);
        }
        
        /// <summary>
        /// The folderPath string is passed through without splitting, trimming or normalising, so
        /// the operation alone interprets its format.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IComputerService)this).EndGetFolderByPath(inValue);
        }
        
        /// <summary>
        /// Takes the same single path argument as GetFolderByPath but ends a separate operation
        /// that yields a FolderForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IComputerService)this).EndGetFolderForTreeByPath(inValue);
        }
        
        /// <summary>
        /// Counterpart of GetFolderForTreeByPath that takes an id instead of a path. Both end in a
        /// FolderForTree returned from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetFolderForTreeById(inValue);
        }
        
        /// <summary>
        /// Has the same signature as GetFolderByPath, yet calls a distinct Begin and End pair, so
        /// any difference in outcome comes from the operation, not from this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IComputerService)this).EndGetFolderByPathIfHaveAccess(inValue);
        }
        
        /// <summary>
        /// The bool answer is computed by the operation. This method neither caches it nor combines
        /// it with any other check.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IComputerService)this).EndVerifyFolderPathExistsAndHaveAccess(inValue);
        }
        
        /// <summary>
        /// The permission value is passed as given to BeginVerifyIHavePermissionToFolder, and the
        /// operation's bool comes back unchanged.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndVerifyIHavePermissionToFolder(inValue);
        }
        
        /// <summary>
        /// Returns an array of SubFolderData for the path, obtained from a single blocking Begin
        /// and End round.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetFoldersByPath(inValue);
        }
        
        /// <summary>
        /// The string that End returns is handed back to the caller. A caller that needs the
        /// folder's id afterwards should use this value, not assume it equals the folderId
        /// argument.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IComputerService)this).EndCreateRootFolder(inValue);
        }
        
        /// <summary>
        /// Takes parentFolderId last, after the same three folder arguments as CreateRootFolder,
        /// and forwards all five in that order.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IComputerService)this).EndCreateSubFolder(inValue);
        }
        
        /// <summary>
        /// Void grant for an account on a folder. The permissionType value is passed on as given,
        /// without range checks.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // Calling EndAddAccountPermission right away blocks until the change has been applied
            // or has failed, so returning normally means the operation finished without an
            // exception.
            System.IAsyncResult inValue = ((IComputerService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IComputerService)this).EndAddAccountPermission(inValue);
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission, with a group id in place of an account id and its own
        /// Begin and End pair.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // End is called only to wait and to rethrow any failure. There is no result to return.
            System.IAsyncResult inValue = ((IComputerService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IComputerService)this).EndAddGroupPermission(inValue);
        }
        
        /// <summary>
        /// Takes no permission value, only the folder and account ids, and returns nothing.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            // The End call makes the caller wait for the operation to finish before continuing.
            System.IAsyncResult inValue = ((IComputerService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IComputerService)this).EndRevokeAccountPermission(inValue);
        }
        
        /// <summary>
        /// Group version of RevokeAccountPermission, built from the same three-argument, void Begin
        /// and End pattern.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
            // End is still needed here so that an error from the operation reaches the caller
            // instead of going unobserved.
            System.IAsyncResult inValue = ((IComputerService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IComputerService)this).EndRevokeGroupPermission(inValue);
        }
        
        /// <summary>
        /// Same arguments as AddAccountPermission but calls the SetAccountPermission pair. Any
        /// difference in effect lies in the operation, not in this method.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // Blocks on EndSetAccountPermission until the operation completes.
            System.IAsyncResult inValue = ((IComputerService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IComputerService)this).EndSetAccountPermission(inValue);
        }
        
        /// <summary>
        /// Group counterpart of SetAccountPermission. folderId, groupId and permissionType are
        /// forwarded in that order.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            // The void End call is needed to complete the pair and to rethrow any exception from
            // the operation.
            System.IAsyncResult inValue = ((IComputerService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IComputerService)this).EndSetGroupPermission(inValue);
        }
        
        /// <summary>
        /// Returns a FolderPermission value produced by the operation for one folder and one
        /// account id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IComputerService)this).EndGetAccountPermission(inValue);
        }
        
        /// <summary>
        /// Same arguments as GetAccountPermission but a different operation pair, so its result may
        /// differ for the same inputs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IComputerService)this).EndGetAccountEffectivePermission(inValue);
        }
        
        /// <summary>
        /// Group-id version of GetAccountPermission. The FolderPermission result passes through
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IComputerService)this).EndGetGroupPermission(inValue);
        }
        
        /// <summary>
        /// Follows the same Begin and End pattern as GetAccountEffectivePermission, with a group id
        /// instead of an account id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IComputerService)this).EndGetGroupEffectivePermission(inValue);
        }
        
        /// <summary>
        /// Returns full Account objects, filtered by the operation using the given permission
        /// value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndGetAllUsersWithAccess(inValue);
        }
        
        /// <summary>
        /// Same inputs as GetAllUsersWithAccess but ends a separate operation that yields a string
        /// array instead of Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndGetAllUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// The folder id and permission are forwarded unchanged to the operation, and the Account
        /// array from End comes back as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersWithAccess(inValue);
        }
        
        /// <summary>
        /// String-array form that pairs with GetAllEffectiveUsersWithAccess. Both take the same
        /// three arguments.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Takes no permission argument, only the user context and folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsers(inValue);
        }
        
        /// <summary>
        /// Returns a string array from a separate operation that takes the same two arguments as
        /// GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersIDs(inValue);
        }
        
        /// <summary>
        /// Returns Group objects for the folder, selected by the operation according to the
        /// permission passed in.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndGetAllGroupsWithAccess(inValue);
        }
        
        /// <summary>
        /// Same arguments as GetAllGroupsWithAccess, but the result from End is a string array.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IComputerService)this).EndGetAllGroupsIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Takes two arguments and no permission filter, and returns Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetAllGroups(inValue);
        }
        
        /// <summary>
        /// String-array form of GetAllGroups, calling its own Begin and End pair.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetAllGroupsIDs(inValue);
        }
        
        /// <summary>
        /// Returns Account objects from an operation that takes only the user context and folder
        /// id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetAllUsers(inValue);
        }
        
        /// <summary>
        /// Returns a string array and takes the same arguments as GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IComputerService)this).EndGetAllUsersIDs(inValue);
        }
        
        /// <summary>
        /// Path-based form of GetAccountPermission. The path string goes to the operation instead
        /// of a folder id, and it is not resolved to an id here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IComputerService)this).EndGetAccountPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Takes the path and account id in that order and returns the FolderPermission from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IComputerService)this).EndGetAccountEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Group-id form of GetAccountPermissionByPath, using its own operation pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IComputerService)this).EndGetGroupPermissionByPath(inValue);
        }
        
        /// <summary>
        /// The same path-and-group pattern as GetGroupPermissionByPath, routed to a different
        /// operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IComputerService)this).EndGetGroupEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsersWithAccess. The permission value comes after the path, as
        /// in the id-based form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IComputerService)this).EndGetAllUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Returns a string array for the path and permission, built in one blocking Begin and End
        /// round.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IComputerService)this).EndGetAllUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Sends the path and permission to a separate operation and returns the Account array from
        /// End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// String-array form that pairs with GetAllEffectiveUsersWithAccessByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Takes only the path and no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersByPath(inValue);
        }
        
        /// <summary>
        /// Returns strings from an operation that takes the same arguments as
        /// GetAllEffectiveUsersByPath.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetAllEffectiveUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Returns Group objects for a path, filtered by the operation according to the permission
        /// argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IComputerService)this).EndGetAllGroupsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Same arguments as GetAllGroupsWithAccessByPath, returning a string array.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IComputerService)this).EndGetAllGroupsIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Two-argument group lookup by path, with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetAllGroupsByPath(inValue);
        }
        
        /// <summary>
        /// String-array form of GetAllGroupsByPath.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetAllGroupsIDsByPath(inValue);
        }
        
        /// <summary>
        /// Returns Account objects for the path from a single two-argument operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetAllUsersByPath(inValue);
        }
        
        /// <summary>
        /// Returns a string array and takes the same path argument as GetAllUsersByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IComputerService)this).EndGetAllUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// The nullable dates and folderSearchType are passed on as Nullable values without
        /// conversion, so a value left unset reaches the operation as a Nullable with no value, not
        /// as a default date or enum member. tags and entityType are forwarded as arrays without
        /// copying.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            // There are fourteen arguments before the two null slots. Because several are bools or
            // nullable dates of the same type, a swap in this order would compile but change the
            // meaning of the query.
            System.IAsyncResult inValue = ((IComputerService)this).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IComputerService)this).EndSearchEntities(inValue);
        }
        
        /// <summary>
        /// Takes the same fourteen arguments as SearchEntities plus desiredResultCount, and returns
        /// PlatformEntityData instead of EntityHeaderData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
            // desiredResultCount goes last before the callback and state nulls. Its value is not
            // range-checked here, so zero or a negative number reaches the operation unchanged.
            System.IAsyncResult inValue = ((IComputerService)this).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IComputerService)this).EndSearchPlatformEntity(inValue);
        }
        
        /// <summary>
        /// Sends a SystemFolder value and returns the id string that the operation gives back.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IComputerService)this).EndGetSystemFolderID(inValue);
        }
        
        /// <summary>
        /// Takes a folder id together with an actionTypes array and returns a single FolderViewData
        /// object from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IComputerService)this).EndGetFolderViewData(inValue);
        }
        
        /// <summary>
        /// Takes a single entity id and returns one EntityHeaderData, which may be null if the
        /// operation returns none.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IComputerService)this).EndGetEntityByID(inValue);
        }
        
        /// <summary>
        /// Takes an array of ids in one request, so the whole batch costs a single blocking round
        /// of Begin and End.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IComputerService)this).EndGetEntitiesEnsuringPermission(inValue);
        }
        
        /// <summary>
        /// desiredCount is forwarded as given, and the EntitySearchReturn object comes back
        /// unchanged from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IComputerService)this).EndGetEntitiesForFolder(inValue);
        }
        
        /// <summary>
        /// Adds an ElementType array to the arguments of GetEntitiesForFolder and forwards all five
        /// arguments in the order of the Begin signature.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
            // As with every method here, the result is available only after End returns. Nothing
            // is handed back to the caller before the operation has completed.
            System.IAsyncResult inValue = ((IComputerService)this).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IComputerService)this).EndGetElementRegistrationEntitiesForFolder(inValue);
        }
    }
}
