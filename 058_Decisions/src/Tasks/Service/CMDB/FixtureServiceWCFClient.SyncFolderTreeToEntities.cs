/*
 * Exposes the fixture service's folder, permission, entity and search operations as blocking
 * methods on a WCF ClientBase proxy. Each method takes the caller's user context plus its own
 * arguments and starts the call through the matching IFixtureService Begin method, with no
 * callback and no state. It then passes the returned IAsyncResult straight to the matching End
 * method, which waits for the reply and yields the result. No fields are read or written in this
 * part of the class, so the methods share only whatever ClientBase keeps for the channel. Every
 * method is virtual, so a subclass can replace any single operation.
 */
namespace Decisions.Tasks.Service.CMDB 
{
    using System;
    
    
    public partial class FixtureServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IFixtureService>, Decisions.Tasks.Service.CMDB.IFixtureService {
        
        /// <summary>
        /// Like every method here, this blocks the calling thread for the whole round trip. Calling
        /// it on a UI thread freezes that thread until the service answers or the call fails.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The two trailing nulls are the asynchronous pattern's callback and state. With no
            // callback nothing is notified on completion, and this IAsyncResult is the only handle
            // to the pending call.
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetMyRootFoldersForTree(userContext, null, null);
            // End must get the exact IAsyncResult returned by the matching Begin. It waits until
            // the call finishes, so a failure of the remote operation is raised here rather than
            // at Begin.
            return ((IFixtureService)this).EndGetMyRootFoldersForTree(inValue);
        }
        
        /// <summary>
        /// The id is forwarded unchanged. No null or empty check happens on this side, so such a
        /// value reaches the service exactly as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // The cast to IFixtureService routes the call through the contract interface. That
            // reaches the Begin and End members even when they are implemented explicitly and so
            // cannot be called directly on this class.
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetSubFolders(userContext, id, null, null);
            return ((IFixtureService)this).EndGetSubFolders(inValue);
        }
        
        /// <summary>
        /// Begin receives searchFor, rootfolderId and matchType in this order, followed by the null
        /// callback and state. Swapping the two strings would still compile but would search for
        /// the wrong text under the wrong root.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IFixtureService)this).EndSearchSubFolders(inValue);
        }
        
        /// <summary>
        /// Same shape as SearchSubFolders, but the second string is folderBehaviorType in place of
        /// a root folder id. The matchType enum value is passed through as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IFixtureService)this).EndSearchForSameFolderBehaviorType(inValue);
        }
        
        /// <summary>
        /// Takes the same two arguments as GetSubFolders but returns FolderForTree elements instead
        /// of Folder, as typed by EndGetSubFoldersForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IFixtureService)this).EndGetSubFoldersForTree(inValue);
        }
        
        /// <summary>
        /// Forwards only the context and the folder id. The ParentFolderData array comes straight
        /// from End with no reordering or filtering on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetParentFolders(userContext, id, null, null);
            return ((IFixtureService)this).EndGetParentFolders(inValue);
        }
        
        /// <summary>
        /// The EntityHeaderData array is returned exactly as End produces it. Nothing here checks
        /// it for null or empty before handing it back.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEntities(userContext, id, null, null);
            return ((IFixtureService)this).EndGetAllEntities(inValue);
        }
        
        /// <summary>
        /// Passes typeName before entityID. Both are plain strings, so reversing them at a call
        /// site would compile without warning.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IFixtureService)this).EndGetDescriptionForAnyEntity(inValue);
        }
        
        /// <summary>
        /// The actionTypes array comes right after the context, ahead of typeName and entityID. The
        /// same order has to hold in the Begin call below, or the strings would be misassigned.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IFixtureService)this).EndGetActionsForAnyEntity(inValue);
        }
        
        /// <summary>
        /// The whole EntityTypeAndId array travels in one blocking round trip, and the GroupAction
        /// array comes back from that single End call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IFixtureService)this).EndGetGroupActionsForEntities(inValue);
        }
        
        /// <summary>
        /// Needs only the context and the action type filter, with no entity or folder id. Begin
        /// gets those two arguments followed by the null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IFixtureService)this).EndGetGlobalActions(inValue);
        }
        
        /// <summary>
        /// Takes the same arguments as GetGlobalActions but returns ActionHeader elements instead
        /// of BaseActionType, as typed by the End method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IFixtureService)this).EndGetGlobalActionHeaders(inValue);
        }
        
        /// <summary>
        /// Returns nothing, yet still calls End. That call is what waits for completion and raises
        /// any failure; without it the method would return while the operation might still be
        /// running, and errors would go unseen.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IFixtureService)this).EndAddSubFolder(inValue);
        }
        
        /// <summary>
        /// Returns a single Folder rather than an array. Whether a missing folder comes back as
        /// null or as an error is decided by the End side, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IFixtureService)this).EndGetFolderByParentIDAndName(inValue);
        }
        
        /// <summary>
        /// Takes the same arguments as GetFolderByParentIDAndName but returns the bool from End.
        /// This gives callers a test that does not need a Folder object.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IFixtureService)this).EndExistsFolderByParentIDAndName(inValue);
        }
        
        /// <summary>
        /// Takes only a name with no parent id, and forwards it unchanged to
        /// BeginGetRootFolderByName.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IFixtureService)this).EndGetRootFolderByName(inValue);
        }
        
        /// <summary>
        /// The folder path string is passed as given. No splitting, trimming or separator handling
        /// happens on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IFixtureService)this).EndGetFolderByPath(inValue);
        }
        
        /// <summary>
        /// Path lookup that yields a FolderForTree instead of a Folder. Apart from the result type
        /// it is the same pattern as GetFolderByPath.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IFixtureService)this).EndGetFolderForTreeByPath(inValue);
        }
        
        /// <summary>
        /// Looks up a FolderForTree by id instead of by path. Both arguments go to Begin unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetFolderForTreeById(inValue);
        }
        
        /// <summary>
        /// Takes the same path and context as GetFolderByPath. The only difference on this side is
        /// which Begin and End pair handles it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IFixtureService)this).EndGetFolderByPathIfHaveAccess(inValue);
        }
        
        /// <summary>
        /// Returns the bool from End unchanged. A failure of the remote call is raised by End
        /// instead of turning into false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IFixtureService)this).EndVerifyFolderPathExistsAndHaveAccess(inValue);
        }
        
        /// <summary>
        /// The FolderPermission enum value is forwarded as is, after the folder id. The bool result
        /// comes straight from End.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndVerifyIHavePermissionToFolder(inValue);
        }
        
        /// <summary>
        /// Returns SubFolderData elements for a path. The path is forwarded unchanged, like the
        /// other path-based lookups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetFoldersByPath(inValue);
        }
        
        /// <summary>
        /// The caller supplies folderId, name and behavior type, in that order. The string End
        /// returns is handed back unchanged.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IFixtureService)this).EndCreateRootFolder(inValue);
        }
        
        /// <summary>
        /// Same as CreateRootFolder with parentFolderId added as the last argument, after
        /// folderBehaviorType. A caller switching between the two must add it at the end, not the
        /// front.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IFixtureService)this).EndCreateSubFolder(inValue);
        }
        
        /// <summary>
        /// Void call that still waits on End, so it returns only after the permission change has
        /// been answered. A remote failure is raised here.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IFixtureService)this).EndAddAccountPermission(inValue);
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission with a group id in place of an account id. The argument
        /// order is the same: folder, group, permission.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IFixtureService)this).EndAddGroupPermission(inValue);
        }
        
        /// <summary>
        /// Takes no permission value, only folder and account ids. End is still called so that
        /// completion and failures are observed before returning.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IFixtureService)this).EndRevokeAccountPermission(inValue);
        }
        
        /// <summary>
        /// Group counterpart of RevokeAccountPermission. The folder id comes first, then the group
        /// id.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IFixtureService)this).EndRevokeGroupPermission(inValue);
        }
        
        /// <summary>
        /// Same arguments as AddAccountPermission, sent to a different Begin and End pair. The enum
        /// value is passed through unchanged.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IFixtureService)this).EndSetAccountPermission(inValue);
        }
        
        /// <summary>
        /// Group counterpart of SetAccountPermission. End is awaited for the same reason as the
        /// other void methods.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IFixtureService)this).EndSetGroupPermission(inValue);
        }
        
        /// <summary>
        /// Returns a FolderPermission enum value from End. Since an enum is a value type, no null
        /// result is possible on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IFixtureService)this).EndGetAccountPermission(inValue);
        }
        
        /// <summary>
        /// Takes the same arguments as GetAccountPermission but calls the Effective Begin and End
        /// pair. How the two results differ is decided by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IFixtureService)this).EndGetAccountEffectivePermission(inValue);
        }
        
        /// <summary>
        /// Group version of GetAccountPermission. The folder id comes before the group id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IFixtureService)this).EndGetGroupPermission(inValue);
        }
        
        /// <summary>
        /// Group version of GetAccountEffectivePermission, with folder id then group id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IFixtureService)this).EndGetGroupEffectivePermission(inValue);
        }
        
        /// <summary>
        /// Returns whole Account objects. The permission argument is forwarded after the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndGetAllUsersWithAccess(inValue);
        }
        
        /// <summary>
        /// Takes the same arguments as GetAllUsersWithAccess but returns only id strings, which
        /// suits callers that need no other Account data.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndGetAllUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// The Effective counterpart of GetAllUsersWithAccess, with the same three arguments in the
        /// same order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersWithAccess(inValue);
        }
        
        /// <summary>
        /// Id-only form of GetAllEffectiveUsersWithAccess, returning a string array from End.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Takes no permission filter, only the folder id. The Account array is returned as End
        /// yields it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsers(inValue);
        }
        
        /// <summary>
        /// Id-only form of GetAllEffectiveUsers, with the same two arguments.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersIDs(inValue);
        }
        
        /// <summary>
        /// Group counterpart of GetAllUsersWithAccess, returning Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndGetAllGroupsWithAccess(inValue);
        }
        
        /// <summary>
        /// Id-only form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IFixtureService)this).EndGetAllGroupsIDsWithAccess(inValue);
        }
        
        /// <summary>
        /// Takes only the folder id, with no permission argument. Returns Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetAllGroups(inValue);
        }
        
        /// <summary>
        /// Id-only form of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetAllGroupsIDs(inValue);
        }
        
        /// <summary>
        /// Returns Account objects for the folder, with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetAllUsers(inValue);
        }
        
        /// <summary>
        /// Id-only form of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IFixtureService)this).EndGetAllUsersIDs(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAccountPermission. The path string takes the place of the folder
        /// id, and the account id still comes second.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IFixtureService)this).EndGetAccountPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAccountEffectivePermission, with path first and account id second.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IFixtureService)this).EndGetAccountEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IFixtureService)this).EndGetGroupPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IFixtureService)this).EndGetGroupEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllUsersWithAccess. The permission still follows the location
        /// argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IFixtureService)this).EndGetAllUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFixtureService)this).EndGetAllUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllEffectiveUsers, taking only the context and path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetAllEffectiveUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFixtureService)this).EndGetAllGroupsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IFixtureService)this).EndGetAllGroupsIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetAllGroupsByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetAllGroupsIDsByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetAllUsersByPath(inValue);
        }
        
        /// <summary>
        /// Path-keyed twin of GetAllUsersIDs, the last of the path-based permission lookups.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IFixtureService)this).EndGetAllUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Takes fourteen arguments, context included, and Begin receives them in exactly this
        /// order before the null callback and state. Several neighbours share a type (three bools,
        /// four nullable DateTimes), so a misplaced argument compiles silently. A null nullable
        /// value, such as createdBefore, is forwarded as null unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // For example, passing updatedAfter and notUpdatedAfter in swapped places would still
            // type-check, since both are nullable DateTime. That is why this call mirrors the
            // parameter list one to one.
            System.IAsyncResult inValue = ((IFixtureService)this).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IFixtureService)this).EndSearchEntities(inValue);
        }
        
        /// <summary>
        /// Takes the same fourteen arguments as SearchEntities plus desiredResultCount at the end,
        /// fifteen in all. It returns PlatformEntityData instead of EntityHeaderData. The int is
        /// forwarded without any range check here, so zero or negative values reach the service as
        /// given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IFixtureService)this).EndSearchPlatformEntity(inValue);
        }
        
        /// <summary>
        /// The SystemFolder enum value is passed through unchanged. The returned id string comes
        /// straight from End.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IFixtureService)this).EndGetSystemFolderID(inValue);
        }
        
        /// <summary>
        /// The folder id comes before the action type filter, and the single FolderViewData result
        /// is returned as End gives it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IFixtureService)this).EndGetFolderViewData(inValue);
        }
        
        /// <summary>
        /// The entity id alone identifies the entity, with no type name, unlike
        /// GetDescriptionForAnyEntity. The call blocks until End returns the single
        /// EntityHeaderData.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult inValue = ((IFixtureService)this).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IFixtureService)this).EndGetEntityByID(inValue);
        }
    }
}
