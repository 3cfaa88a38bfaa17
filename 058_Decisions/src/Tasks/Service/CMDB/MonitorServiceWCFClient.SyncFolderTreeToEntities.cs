/*
 * Gives blocking, synchronous versions of the monitor service's folder, permission, account, group
 * and entity operations on a WCF client. Each method starts the matching Begin call through the
 * IMonitorService view of this same object, passing null for both the callback and the state, then
 * hands the IAsyncResult it gets straight to the matching End call, which waits for the operation
 * to finish and yields its result. No method keeps state between calls or checks its arguments,
 * and every argument reaches Begin unchanged and in the order it was given. Each Begin must be
 * paired with its own End. The IAsyncResult from one operation's Begin is only ever given to that
 * same operation's End.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class MonitorServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IMonitorService>, Decisions.Tasks.Service.CMDB.IMonitorService {
        
        
        /// <summary>
        /// Null callback and null state mean no completion handler runs. The calling thread instead
        /// blocks in End until the tree-shaped root folder array arrives, or until a fault from the
        /// call surfaces there as an exception.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // The call goes through the IMonitorService interface view of this object, so it
            // reaches whatever member implements that interface's Begin operation on this client.
            // Every Begin and End call in the class is reached the same way.
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            // End receives the IAsyncResult produced one line above. Handing it a result from
            // another operation, or calling it twice with the same one, would break the Begin/End
            // pairing that every method here depends on.
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetMyRootFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Returns plain Folder records for the children of id. GetSubFoldersForTree takes the same
        /// arguments and returns tree-shaped FolderForTree records instead, so a caller picks the
        /// method by the record shape it needs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetSubFolders(asyncResult);
        }
        
        /// <summary>
        /// searchFor, rootfolderId and matchType reach Begin in that order. The client does no
        /// trimming, null check or emptiness check, so the service alone decides how an empty
        /// search text or a null root id is handled.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndSearchSubFolders(asyncResult);
        }
        
        /// <summary>
        /// Takes the same shape of call as SearchSubFolders, but the second string narrows by
        /// folderBehaviorType instead of a root folder id. Both strings are adjacent, so swapping
        /// them would still compile and silently change the query.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndSearchForSameFolderBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// Same id argument as GetSubFolders, but the result is the FolderForTree shape also
        /// returned by GetMyRootFoldersForTree. A tree can therefore be built by starting from the
        /// roots and calling this for each expanded node.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetSubFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Returns ParentFolderData records for the folder named by id. Whatever ordering the array
        /// has comes from the service unchanged, because this method does not sort or filter it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetParentFolders(asyncResult);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array End yields for the folder id, with no client-side
        /// filtering, paging or copying step in between.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEntities(asyncResult);
        }
        
        /// <summary>
        /// typeName and entityID are both strings in adjacent positions. Swapping them compiles
        /// without warning, so the order Begin expects must be kept. The string from End is
        /// returned as is, including null.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetDescriptionForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// The actionTypes array comes before typeName and entityID, matching Begin's parameter
        /// order. The BaseActionType array from End is returned without change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Asks for actions on many entities at once. Each EntityTypeAndId in entities stands for
        /// one entity, and the GroupAction array from End is returned unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGroupActionsForEntities(asyncResult);
        }
        
        /// <summary>
        /// Takes no folder or entity argument, only actionTypes, so the result depends on the user
        /// context and the requested action types alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGlobalActions(asyncResult);
        }
        
        /// <summary>
        /// Takes the same arguments as GetGlobalActions but returns ActionHeader records rather
        /// than full BaseActionType records, letting a caller fetch the lighter shape when that is
        /// all it needs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGlobalActionHeaders(asyncResult);
        }
        
        /// <summary>
        /// Has no result, yet it still calls End. The wait for the operation happens in End, and a
        /// service fault surfaces there. Without it, the method would return before the add
        /// finished and errors would go unseen. parentFolderId and subFolderId are both strings, so
        /// their order must not be swapped.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndAddSubFolder(asyncResult);
        }
        
        /// <summary>
        /// Finds a folder by its parent id and its name. The Folder from End is returned as is, and
        /// this method adds no handling of its own for a missing folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Takes the same parent id and name as GetFolderByParentIDAndName but yields only a bool
        /// from End. It suits callers that need to test existence before creating a folder.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndExistsFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Takes only a name with no parent id, so the lookup is among root folders. The Folder
        /// from End is passed back unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetRootFolderByName(asyncResult);
        }
        
        /// <summary>
        /// folderPath is forwarded unchanged, with no splitting, normalising or separator handling
        /// on the client. The service decides how the path is parsed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFolderByPath(asyncResult);
        }
        
        /// <summary>
        /// Uses the same path lookup as GetFolderByPath but returns the single FolderForTree shape
        /// used by the tree methods above.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFolderForTreeByPath(asyncResult);
        }
        
        /// <summary>
        /// Does the tree-shaped lookup by id instead of by path. Its result shape is the same as
        /// GetFolderForTreeByPath, so callers can switch between the two without changing how they
        /// read the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFolderForTreeById(asyncResult);
        }
        
        /// <summary>
        /// Uses the same folderPath argument as GetFolderByPath. The name ties the lookup to the
        /// caller's access, but this client does no access check itself and returns End's result
        /// directly.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFolderByPathIfHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// Combines existence and access into one bool from End, so the client makes a single round
        /// trip instead of a lookup followed by a separate permission call.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// The FolderPermission value is forwarded unchanged with folderId. The bool from End is
        /// the only answer, and the method does no local permission reasoning.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndVerifyIHavePermissionToFolder(asyncResult);
        }
        
        /// <summary>
        /// Returns SubFolderData records for a path. Unlike GetFolderByPath, this yields an array
        /// rather than a single Folder, so one path can produce several records.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFoldersByPath(asyncResult);
        }
        
        /// <summary>
        /// Both folderId and name are supplied by the caller, followed by folderBehaviorType. All
        /// three are strings, so their order matters. The string End yields is returned without
        /// interpretation.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndCreateRootFolder(asyncResult);
        }
        
        /// <summary>
        /// Takes four strings in a row: folderId, name, folderBehaviorType, then parentFolderId.
        /// Any mix-up in their order compiles silently, so the sequence must match Begin exactly.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndCreateSubFolder(asyncResult);
        }
        
        /// <summary>
        /// This is a void call, but End is still awaited so failures surface to the caller.
        /// folderId and accountId are adjacent strings, and permissionType is forwarded unchanged.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndAddAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Mirrors AddAccountPermission for a group id. The End call is kept for the same reason:
        /// to wait for the operation and to surface faults.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndAddGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Takes no permission argument, so only the folder and account pair identifies what is
        /// revoked. As with the other void calls, End both waits and surfaces errors.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndRevokeAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of RevokeAccountPermission, with the same folderId-then-groupId string
        /// order and the same reliance on End.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndRevokeGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Takes the same arguments as AddAccountPermission but goes to a separate Set operation on
        /// the service. Any difference between adding and setting is decided by the service, not
        /// here.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndSetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of SetAccountPermission, with the same argument order and the same
        /// blocking End call.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndSetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Returns the FolderPermission value End yields for one folder and account. Compare
        /// GetAccountEffectivePermission, which is a separate service operation on the same two
        /// ids.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Takes the same folderId and accountId as GetAccountPermission but calls a distinct
        /// Effective operation. This client computes neither value, so any difference comes from
        /// the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAccountEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of GetAccountPermission. groupId follows folderId, and both are strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// The group form of GetAccountEffectivePermission, with the same argument order and a
        /// result passed back unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGroupEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Filters accounts on the folder by the given permission and returns full Account records.
        /// GetAllUsersIDsWithAccess takes the same arguments but returns only id strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Returns a string array of account ids instead of Account records, so callers that only
        /// compare ids avoid the larger payload.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Paired with GetAllUsersWithAccess, but it calls the Effective operation on the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Returns ids for the same query as GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Takes no permission filter, only folderId. The Account array from End is returned as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsers(asyncResult);
        }
        
        /// <summary>
        /// Returns the id-only result for the query in GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// The group counterpart of GetAllUsersWithAccess, returning Group records filtered by
        /// permission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Returns group ids for the same filtered query as GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Returns groups on the folder with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroups(asyncResult);
        }
        
        /// <summary>
        /// Returns group ids only, for the same unfiltered query as GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsIDs(asyncResult);
        }
        
        /// <summary>
        /// Returns accounts on the folder with no permission filter and no Effective step.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsers(asyncResult);
        }
        
        /// <summary>
        /// Returns the id-only form of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// This and the methods that follow repeat the id-based permission queries above, but take
        /// a path string in place of folderId. The path is forwarded as is, and the account id
        /// stays second.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAccountPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAccountEffectivePermission. path and accountId are both
        /// strings, so keep them in this order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAccountEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGroupPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllUsersWithAccess, with the permission filter passed
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllEffectiveUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllGroupsIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// The path-based form of GetAllUsersIDs, and the last of the path-based pairs.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetAllUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Fourteen arguments go to Begin positionally. Several adjacent ones share a type: the
        /// bool pairs excludeHidden/searchDescription and createdByMe/lastUpdatedByMe, and the
        /// nullable DateTime pairs createdBefore/createdAfter and updatedAfter/notUpdatedAfter.
        /// Swapping either member of a pair compiles and silently changes the search. Null dates
        /// and a null folderSearchType are forwarded as null.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndSearchEntities(asyncResult);
        }
        
        /// <summary>
        /// Takes the same fourteen filters as SearchEntities plus desiredResultCount, which is
        /// forwarded with no range check. A zero or negative count therefore reaches the service
        /// unchanged. The result is PlatformEntityData rather than EntityHeaderData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndSearchPlatformEntity(asyncResult);
        }
        
        /// <summary>
        /// The SystemFolder enum value is forwarded unchanged. The string End yields is returned
        /// without any local lookup or caching, so each call makes a fresh round trip.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetSystemFolderID(asyncResult);
        }
        
        /// <summary>
        /// Fetches view data for one folder together with the requested actionTypes in a single
        /// call, instead of separate folder and action calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Looks up a single entity header by entityID alone, with no type name, unlike
        /// GetDescriptionForAnyEntity. A missing entity is handled by whatever End yields or
        /// throws.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IMonitorService)(this)).EndGetEntityByID(asyncResult);
        }
    }
}
