/*
 * Gives callers blocking, one-call-per-operation access to a remote service whose contract is
 * written in the asynchronous Begin/End style. Every method starts the operation with its Begin
 * method, passes the resulting IAsyncResult straight to the matching End method, and returns End's
 * result. End waits until the reply arrives, and a fault raised by the call surfaces there as an
 * exception. Arguments go across unchanged and in declaration order, and null is always passed for
 * both the completion callback and the state object. No fields are read or written here, so the
 * methods have no required calling order and keep no state between calls beyond whatever the
 * ClientBase<T> base holds. The operations cover entity descriptions and actions, folder lookup
 * and creation, account and group permissions keyed by folder ID or by path, entity search, and
 * folder view data.
 */
namespace Decisions.TaskTracking.Service {
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
        /// <summary>
        /// With a null callback and null state, nothing else is told when the call completes, so ak
        /// is the only handle to it and must reach EndGetDescriptionForAnyEntity. The Begin and End
        /// calls go through the interface cast, so they bind to the interface members the class
        /// implements. That holds even for members that are only explicit implementations and
        /// cannot be called on the class itself.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetDescriptionForAnyEntity(ak);
        }
        /// <summary>
        /// actionTypes, typeName and entityID go to Begin in that order, followed by the callback
        /// and state nulls, which always come last. Adding a parameter means inserting it before
        /// the two nulls, in both the signature and the Begin call. A null or empty actionTypes
        /// array is forwarded as it is, because this side does no check.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetActionsForAnyEntity(ak);
        }
        /// <summary>
        /// Sends a whole array of EntityTypeAndId values in a single round trip, instead of one
        /// GetActionsForAnyEntity call per entity. No copy or validation is made here, and the
        /// GroupAction array that End yields is returned as it comes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGroupActionsForEntities(ak);
        }
        /// <summary>
        /// Unlike the entity-scoped action calls, this one sends no type name or entity ID, only
        /// the user context and the action-type filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGlobalActions(ak);
        }
        /// <summary>
        /// Takes exactly the same two inputs as GetGlobalActions. On this side the two differ only
        /// in the Begin/End pair they call and the element type of the returned array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGlobalActionHeaders(ak);
        }
        /// <summary>
        /// A void operation still calls End. Without it the method would return as soon as Begin
        /// had started the call, before the work finished, and a fault from the service would never
        /// reach the caller.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddSubFolder(ak);
        }
        /// <summary>
        /// Looks a folder up by parent ID plus name. Whatever End produces when nothing matches,
        /// whether null or a fault, is decided remotely and passed through unchanged.
        /// ExistsFolderByParentIDAndName takes the same two strings when only a yes/no answer is
        /// wanted.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderByParentIDAndName(ak);
        }
        /// <summary>
        /// Sends the same arguments as GetFolderByParentIDAndName, in the same order, but End
        /// yields a bool, so no Folder object comes back.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndExistsFolderByParentIDAndName(ak);
        }
        /// <summary>
        /// Sends only a name and no parent ID; on this side that is the whole difference from
        /// GetFolderByParentIDAndName.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetRootFolderByName(ak);
        }
        /// <summary>
        /// folderPath travels as a single string. This wrapper neither splits, trims nor normalises
        /// it, so any separator handling belongs to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderByPath(ak);
        }
        /// <summary>
        /// Takes the same input as GetFolderByPath but ends in EndGetFolderForTreeByPath, so it
        /// yields a FolderForTree instead of a Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderForTreeByPath(ak);
        }
        /// <summary>
        /// The ID-keyed counterpart of GetFolderForTreeByPath. Both return a FolderForTree, so a
        /// caller that already holds an ID does not need to build a path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderForTreeById(ak);
        }
        /// <summary>
        /// No access decision is made on this side. The path and userContext are sent as given, and
        /// the caller sees exactly what End returns or throws.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderByPathIfHaveAccess(ak);
        }
        /// <summary>
        /// The boolean counterpart of GetFolderByPathIfHaveAccess, taking the same two inputs in
        /// the same order.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndVerifyFolderPathExistsAndHaveAccess(ak);
        }
        /// <summary>
        /// The check is keyed by folderId rather than by path, and the FolderPermission value is
        /// forwarded exactly as the caller supplied it.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndVerifyIHavePermissionToFolder(ak);
        }
        /// <summary>
        /// The parameter is named path rather than folderPath, but it travels the same way. The
        /// result is an array of SubFolderData rather than a single folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFoldersByPath(ak);
        }
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType. The string that End yields is
        /// the method's result and is handed back without being compared to the folderId that was
        /// passed in.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateRootFolder(ak);
        }
        /// <summary>
        /// The four arguments after userContext are all strings, with parentFolderId last, and
        /// Begin receives them in exactly the declared order. The compiler cannot catch a swap
        /// here: exchanging name and parentFolderId in the Begin call would still build and would
        /// send the parent ID as the name.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateSubFolder(ak);
        }
        /// <summary>
        /// Nothing is returned; End is called only to wait for completion and to let a service
        /// fault surface as an exception here.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddAccountPermission(ak);
        }
        /// <summary>
        /// Mirrors AddAccountPermission with groupId in place of accountId. Both are plain strings,
        /// so passing an account ID here compiles and only the service can reject it.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddGroupPermission(ak);
        }
        /// <summary>
        /// Sends no permission value, only the folder and the account whose entry is meant.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndRevokeAccountPermission(ak);
        }
        /// <summary>
        /// The group counterpart of RevokeAccountPermission, following the same void Begin/End
        /// shape.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndRevokeGroupPermission(ak);
        }
        /// <summary>
        /// Has the same parameter list as AddAccountPermission. On this side the two differ only in
        /// which Begin/End pair they call, so any difference in effect lies entirely with the
        /// service.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetAccountPermission(ak);
        }
        /// <summary>
        /// The group counterpart of SetAccountPermission; groupId is forwarded in the same position
        /// accountId takes there.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetGroupPermission(ak);
        }
        /// <summary>
        /// Keyed by folderId and accountId. GetAccountEffectivePermission below takes the same two
        /// strings and differs on this side only in the Begin/End pair it calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAccountPermission(ak);
        }
        /// <summary>
        /// Sends the same inputs in the same order as GetAccountPermission, and the
        /// FolderPermission that End yields is returned unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAccountEffectivePermission(ak);
        }
        /// <summary>
        /// The group counterpart of GetAccountPermission; only the identifier argument and the
        /// Begin/End pair change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGroupPermission(ak);
        }
        /// <summary>
        /// Shares its inputs with GetGroupPermission and differs here only in calling the Effective
        /// Begin/End pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGroupEffectivePermission(ak);
        }
        /// <summary>
        /// Returns full Account objects. GetAllUsersIDsWithAccess takes the same three inputs and
        /// returns only ID strings, for callers that need nothing more than the IDs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersWithAccess(ak);
        }
        /// <summary>
        /// ID-only counterpart of GetAllUsersWithAccess. A null result or an empty array comes back
        /// exactly as End produces it.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersIDsWithAccess(ak);
        }
        /// <summary>
        /// Same three inputs as GetAllUsersWithAccess, routed to the Effective Begin/End pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersWithAccess(ak);
        }
        /// <summary>
        /// ID-only counterpart of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersIDsWithAccess(ak);
        }
        /// <summary>
        /// Drops the permission filter and sends only folderId, unlike the WithAccess variants
        /// above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsers(ak);
        }
        /// <summary>
        /// ID-only counterpart of GetAllEffectiveUsers, taking the same single folderId.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersIDs(ak);
        }
        /// <summary>
        /// The group-side equivalent of GetAllUsersWithAccess; it yields Group objects instead of
        /// Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsWithAccess(ak);
        }
        /// <summary>
        /// ID-only counterpart of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsIDsWithAccess(ak);
        }
        /// <summary>
        /// Sends no permission filter, only folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroups(ak);
        }
        /// <summary>
        /// ID-only counterpart of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsIDs(ak);
        }
        /// <summary>
        /// Sends no permission filter and calls the non-Effective Begin/End pair, which makes it
        /// the plainest of the folderId-keyed user listings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsers(ak);
        }
        /// <summary>
        /// ID-only counterpart of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersIDs(ak);
        }
        /// <summary>
        /// From here the permission and membership queries repeat the folderId-keyed ones above,
        /// each with a path string in place of folderId. Parameter order and return types otherwise
        /// match, so a change to one form usually needs the same change in its pair. For example,
        /// GetAccountPermission(ctx, id, acct) becomes GetAccountPermissionByPath(ctx, path, acct).
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAccountPermissionByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAccountEffectivePermissionByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGroupPermissionByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGroupEffectivePermissionByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllUsersWithAccess; the permission filter stays in third position.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersWithAccessByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersIDsWithAccessByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersWithAccessByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllEffectiveUsers, which takes no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllEffectiveUsersIDsByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsWithAccessByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsIDsWithAccessByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllGroupsIDsByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersByPath(ak);
        }
        /// <summary>
        /// Path-keyed form of GetAllUsersIDs, the last of the path-keyed queries.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAllUsersIDsByPath(ak);
        }
        /// <summary>
        /// Fourteen arguments go to Begin in declaration order, followed by the two nulls. The four
        /// DateTime? bounds and folderSearchType may be null and are forwarded as null, so what an
        /// absent filter means is up to the service. createdBefore and createdAfter are same-typed
        /// neighbours, as are updatedAfter and notUpdatedAfter. A reordering in either the
        /// signature or the Begin call would still compile and silently swap those bounds.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchEntities(ak);
        }
        /// <summary>
        /// Takes the same fourteen inputs as SearchEntities plus desiredResultCount, which goes
        /// last, just before the two nulls, for fifteen arguments in all. The int is not
        /// range-checked, so zero or a negative count reaches the service as given. Results come
        /// back as PlatformEntityData rather than EntityHeaderData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearchPlatformEntity(ak);
        }
        /// <summary>
        /// Turns a SystemFolder value into a folder ID string in one round trip. That string can
        /// then feed the folderId-keyed calls above, such as GetFolderForTreeById or GetAllUsers.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetSystemFolderID(ak);
        }
        /// <summary>
        /// The parameter is spelled folderID here rather than folderId as elsewhere; only the name
        /// differs, and it is forwarded the same way. The actionTypes filter travels in the same
        /// call, after the ID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult ak = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetFolderViewData(ak);
        }
    }
}
