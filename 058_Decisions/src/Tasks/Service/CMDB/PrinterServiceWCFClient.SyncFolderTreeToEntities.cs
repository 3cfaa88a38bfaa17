/*
 * Gives blocking, one-result-per-call access to the IPrinterService contract over a WCF ClientBase
 * channel, covering folder browsing and lookup, folder creation, account and group permissions,
 * and entity search. Each method shown follows the same path: it casts itself to IPrinterService,
 * calls the matching Begin method with the caller's arguments plus a null callback and null state,
 * then passes the returned IAsyncResult straight to the matching End method. End blocks the
 * calling thread until the reply arrives, then returns its value or surfaces the exception the
 * operation raised. The class declares no fields, so its calls share nothing but the channel that
 * ClientBase owns. No call has to come before another, but every call needs the client to be in a
 * state where ClientBase accepts calls.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<IPrinterService>, IPrinterService {
        
        /// <summary>
        /// Returns the top-level folders in tree form for the given user context. Because the
        /// callback and state are null, nothing runs when Begin completes, and the following End
        /// call is what waits. For example, a call with context ctx becomes
        /// BeginGetMyRootFoldersForTree(ctx, null, null), and that handle goes to
        /// EndGetMyRootFoldersForTree, whose array is returned unchanged.
        /// </summary>
        public virtual FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext) {
            // The cast to IPrinterService sends the call through the interface mapping, so it
            // reaches the Begin method even when the class implements it explicitly rather than as
            // a public member.
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            // End is expected to get the very IAsyncResult this call's Begin produced. A handle
            // from another operation or another call would not match the pending exchange.
            return ((IPrinterService)(this)).EndGetMyRootFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Fetches the children of folder id as Folder objects, the flat form, whereas
        /// GetSubFoldersForTree returns the tree-shaped form for the same kind of id. Nothing
        /// checks id here, so a null or unknown value reaches the service as given.
        /// </summary>
        public virtual Folder[] GetSubFolders(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IPrinterService)(this)).EndGetSubFolders(asyncResult);
        }
        
        /// <summary>
        /// The search text, the root folder to search under and matchType are forwarded in that
        /// order. Since searchFor and rootfolderId are both strings, swapping them would still
        /// compile but would send the wrong values.
        /// </summary>
        public virtual Folder[] SearchSubFolders(AbstractUserContext userContext, string searchFor, string rootfolderId, QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IPrinterService)(this)).EndSearchSubFolders(asyncResult);
        }
        
        /// <summary>
        /// Mirrors SearchSubFolders, but the second string is folderBehaviorType instead of a root
        /// folder id. The argument shape is the same, so keeping the position of each string
        /// straight is what keeps the request correct.
        /// </summary>
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IPrinterService)(this)).EndSearchForSameFolderBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders, taking the same context and id. A caller that
        /// expands a tree one level at a time can pass the id of a node it already received.
        /// </summary>
        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IPrinterService)(this)).EndGetSubFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Returns ParentFolderData for folder id exactly as the service sends it. Nothing on this
        /// side sorts, trims or deduplicates the array.
        /// </summary>
        public virtual ParentFolderData[] GetParentFolders(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IPrinterService)(this)).EndGetParentFolders(asyncResult);
        }
        
        /// <summary>
        /// The EntityHeaderData array from EndGetAllEntities is handed back directly, with no
        /// filtering or paging in this method.
        /// </summary>
        public virtual EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((IPrinterService)(this)).EndGetAllEntities(asyncResult);
        }
        
        /// <summary>
        /// typeName and entityID are sent as two separate strings that together name the entity.
        /// The result is a plain string rather than a data object.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IPrinterService)(this)).EndGetDescriptionForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// actionTypes is forwarded as given. An empty array or a null reference is passed through
        /// to the service without being replaced or checked here.
        /// </summary>
        public virtual BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IPrinterService)(this)).EndGetActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Takes all the entities in one EntityTypeAndId array, so a single Begin/End round trip
        /// and one blocking wait cover them all. Querying each entity with GetActionsForAnyEntity
        /// would cost a separate round trip per entity.
        /// </summary>
        public virtual GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, EntityActionType[] actionTypes, EntityTypeAndId[] entities) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IPrinterService)(this)).EndGetGroupActionsForEntities(asyncResult);
        }
        
        /// <summary>
        /// Unlike the per-entity action queries above, this one takes only the context and
        /// actionTypes, with no entity argument.
        /// </summary>
        public virtual BaseActionType[] GetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IPrinterService)(this)).EndGetGlobalActions(asyncResult);
        }
        
        /// <summary>
        /// Same arguments as GetGlobalActions, but End yields ActionHeader values instead of
        /// BaseActionType values.
        /// </summary>
        public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((IPrinterService)(this)).EndGetGlobalActionHeaders(asyncResult);
        }
        
        /// <summary>
        /// Returns nothing, but End is still called. In the Begin/End pattern, End is what waits
        /// for completion and surfaces a failure. Without it, this method could return while the
        /// operation was still pending, and any error it raised would go unseen.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IPrinterService)(this)).EndAddSubFolder(asyncResult);
        }
        
        /// <summary>
        /// The parent id and folder name together identify the folder. Whatever
        /// EndGetFolderByParentIDAndName yields, including for a name that matches nothing, goes
        /// straight to the caller.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IPrinterService)(this)).EndGetFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Same arguments as GetFolderByParentIDAndName, but the reply is only a bool, so the
        /// caller gets no Folder object.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IPrinterService)(this)).EndExistsFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Looks up by name alone, with no parent id, through a remote operation of its own.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IPrinterService)(this)).EndGetRootFolderByName(asyncResult);
        }
        
        /// <summary>
        /// folderPath travels as one string. No splitting, separator handling or normalising
        /// happens in this method.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IPrinterService)(this)).EndGetFolderByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based counterpart of GetFolderForTreeById, returning the tree form of a single
        /// folder rather than an array.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((IPrinterService)(this)).EndGetFolderForTreeByPath(asyncResult);
        }
        
        /// <summary>
        /// A single FolderForTree is returned for folderId, unlike GetSubFoldersForTree, which
        /// returns an array of children.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetFolderForTreeById(asyncResult);
        }
        
        /// <summary>
        /// Same argument shape as GetFolderByPath, but it calls a separate remote operation,
        /// BeginGetFolderByPathIfHaveAccess.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IPrinterService)(this)).EndGetFolderByPathIfHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// The bool comes back from EndVerifyFolderPathExistsAndHaveAccess as is. An exception
        /// raised by the operation surfaces from End instead of being turned into false here.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IPrinterService)(this)).EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// The FolderPermission value is sent unchanged, together with the folder id and the
        /// context.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndVerifyIHavePermissionToFolder(asyncResult);
        }
        
        /// <summary>
        /// Takes a path string like GetFolderByPath but yields a SubFolderData array instead of a
        /// single Folder.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetFoldersByPath(asyncResult);
        }
        
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType, and the string from
        /// EndCreateRootFolder is returned as is. All three values are strings, so their order must
        /// match the Begin signature exactly.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IPrinterService)(this)).EndCreateRootFolder(asyncResult);
        }
        
        /// <summary>
        /// All five values after the context are strings, with parentFolderId last. The compiler
        /// cannot catch a transposed pair, so a swapped name and id would be sent as written.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IPrinterService)(this)).EndCreateSubFolder(asyncResult);
        }
        
        /// <summary>
        /// Grants a FolderPermission to an account on a folder. Like every void method here, it
        /// blocks in End until the remote call finishes, so on return the operation has completed
        /// or its error has surfaced.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IPrinterService)(this)).EndAddAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Group counterpart of AddAccountPermission, with the same argument order: folder id, then
        /// principal id, then permission.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IPrinterService)(this)).EndAddGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Revoking takes no FolderPermission argument, only the folder and account ids.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IPrinterService)(this)).EndRevokeAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Group counterpart of RevokeAccountPermission. It also blocks in End until the remote
        /// call completes.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IPrinterService)(this)).EndRevokeGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Same parameter list as AddAccountPermission but a separate remote operation,
        /// BeginSetAccountPermission/EndSetAccountPermission, so the two are not interchangeable on
        /// this side.
        /// </summary>
        public virtual void SetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IPrinterService)(this)).EndSetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Group form of SetAccountPermission, awaited through End like the other void calls.
        /// </summary>
        public virtual void SetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IPrinterService)(this)).EndSetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Reads the permission of one account on one folder. The FolderPermission value from End
        /// is returned directly.
        /// </summary>
        public virtual FolderPermission GetAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IPrinterService)(this)).EndGetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Same arguments as GetAccountPermission but a different remote operation, so the two
        /// results are not assumed equal here.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IPrinterService)(this)).EndGetAccountEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Group counterpart of GetAccountPermission, taking a group id in place of the account id.
        /// </summary>
        public virtual FolderPermission GetGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IPrinterService)(this)).EndGetGroupPermission(asyncResult);
        }
        
        public virtual FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IPrinterService)(this)).EndGetGroupEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Returns full Account objects for the folder and permission. GetAllUsersIDsWithAccess
        /// just below takes the same arguments but yields only string ids.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Each method in this family comes as a pair, one returning objects and one returning id
        /// strings, with identical parameter lists.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Like GetAllUsersWithAccess in arguments and result type, but it calls the Effective
        /// operation on the service side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersWithAccess(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Takes no FolderPermission argument, so only the folder id narrows the request sent to
        /// the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsers(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// Group-side counterpart of GetAllUsersWithAccess, returning Group objects for the folder
        /// and permission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsWithAccess(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, string folderId, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Group list for a folder with no permission filter argument. The id-only form follows.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetAllGroups(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsIDs(asyncResult);
        }
        
        /// <summary>
        /// Account list for a folder with no permission argument. GetAllUsersIDs below is its
        /// id-only form.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetAllUsers(asyncResult);
        }
        
        public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// From here on, the ByPath methods match the id-based ones above in argument order and
        /// result type, but name the folder by a path string instead of an id.
        /// </summary>
        public virtual FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IPrinterService)(this)).EndGetAccountPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAccountEffectivePermission. The path is sent as one unparsed
        /// string.
        /// </summary>
        public virtual FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IPrinterService)(this)).EndGetAccountEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetGroupPermission, with the group id in second place after the path.
        /// </summary>
        public virtual FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IPrinterService)(this)).EndGetGroupPermissionByPath(asyncResult);
        }
        
        public virtual FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IPrinterService)(this)).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsersWithAccess. The permission argument comes after the path,
        /// as in the id-based version.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        
        public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAllEffectiveUsersWithAccess, returning Account objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAllEffectiveUsers, with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAllGroupsWithAccess, returning Group objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, FolderPermission permission) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAllGroups. The id-only form is the next method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsByPath(asyncResult);
        }
        
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetAllGroupsIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsers, returning Account objects for the folder at path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// Last of the ByPath pairs: it returns the user ids as strings for the folder at path.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IPrinterService)(this)).EndGetAllUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Fourteen arguments are forwarded positionally, so Begin receives sixteen values
        /// including the null callback and state. Several neighbours share a type, such as
        /// createdBefore and createdAfter, createdByMe and lastUpdatedByMe, and updatedAfter and
        /// notUpdatedAfter. A swap between any of them compiles and silently reverses a filter.
        /// Null nullable dates and a null folderSearchType are passed through unchanged.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IPrinterService)(this)).EndSearchEntities(asyncResult);
        }
        
        /// <summary>
        /// Same fourteen filters as SearchEntities, plus desiredResultCount as the fifteenth,
        /// giving seventeen arguments to Begin. The count is not bounded here, so zero or a
        /// negative number reaches the service as given.
        /// </summary>
        public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((IPrinterService)(this)).EndSearchPlatformEntity(asyncResult);
        }
        
        /// <summary>
        /// Maps a SystemFolder value to a folder id string through its own remote operation.
        /// Nothing is cached, so each call makes a fresh round trip.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IPrinterService)(this)).EndGetSystemFolderID(asyncResult);
        }
        
        /// <summary>
        /// Combines a folder id with the actionTypes filter in one request and returns a single
        /// FolderViewData object.
        /// </summary>
        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IPrinterService)(this)).EndGetFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Looks up one entity by id alone, without a type name, unlike GetDescriptionForAnyEntity
        /// and GetActionsForAnyEntity. It blocks in End like every other method here.
        /// </summary>
        public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID) {
            System.IAsyncResult asyncResult = ((IPrinterService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IPrinterService)(this)).EndGetEntityByID(asyncResult);
        }
    }
}
