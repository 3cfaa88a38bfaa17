/*
 * Exposes folder, permission and entity-query operations of the application store service as
 * blocking calls on a WCF client built on ClientBase. Every method follows one pattern: it starts
 * the matching asynchronous operation through the IApplicationStoreService interface, with no
 * callback and no state, and at once passes the returned IAsyncResult to the paired End method.
 * End waits for the reply and then returns the result or throws the failure. The methods keep no
 * state of their own beyond the channel the base class manages. The only required order is Begin
 * before End, on the same IAsyncResult.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        
        /// <summary>
        /// Turns the asynchronous pair into a blocking call: the calling thread stays inside End
        /// until the service answers, so the method returns only after the full round trip. The
        /// method is virtual, so a derived client can replace any single operation without touching
        /// the others.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Both trailing nulls mean no completion callback and no state object. Nothing is
            // notified when the reply arrives, so the only way to get the result is the End call
            // that follows.
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetRootFolders(userContext, null, null);
            // End must receive the exact IAsyncResult that Begin produced, because that object
            // ties the reply to this request. Any fault or communication error from the operation
            // is raised here, not at Begin, and propagates unchanged to the caller.
            return ((IApplicationStoreService)(this)).EndGetRootFolders(resultvalue);
        }
        
        /// <summary>
        /// Same shape as GetRootFolders, but it invokes a different service operation. The client
        /// does no filtering of its own: the array End returns, including null or empty, is handed
        /// back as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetMyRootFolders(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRootFolders(resultvalue);
        }
        
        /// <summary>
        /// Returns FolderForTree items instead of Folder. The element type is fixed by the End
        /// method of the interface, so changing it here means changing the service contract too.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetMyRootFoldersForTree(userContext, null, null);
            return ((IApplicationStoreService)(this)).EndGetMyRootFoldersForTree(resultvalue);
        }
        
        /// <summary>
        /// The id is forwarded unchanged, with no check for null, empty or format. Any rejection of
        /// a bad id comes back from the service as an exception thrown by End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetSubFolders(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFolders(resultvalue);
        }
        
        /// <summary>
        /// The three search arguments go to Begin in the same positional order they arrive in.
        /// Since searchFor and rootfolderId are both strings, swapping them would still compile but
        /// would query the wrong folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // matchType is passed as the enum value the caller supplied. How it changes matching
            // is decided by the service, not by this client.
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchSubFolders(resultvalue);
        }
        
        /// <summary>
        /// Same search shape as SearchSubFolders, but the second string is folderBehaviorType
        /// instead of a root folder id. Again the two strings must keep their positions when the
        /// call is changed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchForSameFolderBehaviorType(resultvalue);
        }
        
        /// <summary>
        /// The tree-form variant of GetSubFolders. It takes the same single id and returns
        /// FolderForTree items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetSubFoldersForTree(resultvalue);
        }
        
        /// <summary>
        /// Returns ParentFolderData entries for the given id. Any ordering of those entries is
        /// whatever the service sends, because the client neither sorts nor reverses the array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetParentFolders(resultvalue);
        }
        
        /// <summary>
        /// Returns EntityHeaderData records for the given id, straight from the End call with no
        /// paging or trimming on the client.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEntities(resultvalue);
        }
        
        /// <summary>
        /// Returns a plain string. A null or empty description arrives exactly as the service
        /// produced it.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetDescriptionForAnyEntity(resultvalue);
        }
        
        /// <summary>
        /// The actionTypes array is passed to Begin as the same reference. Anything that changes
        /// the array before the request is serialized could affect what is sent, so callers should
        /// not mutate it concurrently.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetActionsForAnyEntity(resultvalue);
        }
        
        /// <summary>
        /// Asks for actions over several entities at once through an array of EntityTypeAndId. The
        /// whole set goes in one request, so one failure raised by End fails the call for every
        /// entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupActionsForEntities(resultvalue);
        }
        
        /// <summary>
        /// Takes only the action types, with no entity or folder, and returns BaseActionType items
        /// from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetGlobalActions(resultvalue);
        }
        
        /// <summary>
        /// Has no return value, but End is still called. End completes the operation and is where a
        /// service fault is thrown. Without it the method would return as soon as the request was
        /// started, and errors would go unseen.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            // resultvalue exists only to pair this Begin with the End below. It is not inspected
            // for IsCompleted; End itself does the waiting.
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((IApplicationStoreService)(this)).EndAddSubFolder(resultvalue);
        }
        
        /// <summary>
        /// Looks up one folder by parent id and name. A missing folder yields whatever End returns
        /// or throws; the client adds no null handling.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderByParentIDAndName(resultvalue);
        }
        
        /// <summary>
        /// The boolean twin of GetFolderByParentIDAndName. The true or false comes from the service
        /// unchanged.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((IApplicationStoreService)(this)).EndExistsFolderByParentIDAndName(resultvalue);
        }
        
        /// <summary>
        /// Takes only a name, with no parent id, and returns a single Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((IApplicationStoreService)(this)).EndGetRootFolderByName(resultvalue);
        }
        
        /// <summary>
        /// The path string is forwarded untouched. Separators, casing and trimming are interpreted
        /// by the service, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderByPath(resultvalue);
        }
        
        /// <summary>
        /// Same input as GetFolderByPath, but a separate service operation. The client does no
        /// access check of its own; any permission decision happens on the service side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderByPathIfHaveAccess(resultvalue);
        }
        
        /// <summary>
        /// Returns a bool for the given path. A communication failure surfaces as an exception from
        /// End, not as false.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((IApplicationStoreService)(this)).EndVerifyFolderPathExistsAndHaveAccess(resultvalue);
        }
        
        /// <summary>
        /// Returns SubFolderData entries for a path, in contrast to GetSubFolders, which takes an
        /// id and returns Folder items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetFoldersByPath(resultvalue);
        }
        
        /// <summary>
        /// Returns a string from the service after creating a root folder from folderId, name and
        /// folderBehaviorType. All three are strings, so their order in the Begin call matters.
        /// </summary>
        public virtual string CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((IApplicationStoreService)(this)).EndCreateRootFolder(resultvalue);
        }
        
        /// <summary>
        /// Extends CreateRootFolder with parentFolderId as the last argument. Four adjacent string
        /// parameters make this the easiest call to break by reordering.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((IApplicationStoreService)(this)).EndCreateSubFolder(resultvalue);
        }
        
        /// <summary>
        /// Writes a permission for an account on a folder. As with every void method here, End is
        /// called only to wait for completion and surface faults.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndAddAccountPermission(resultvalue);
        }
        
        /// <summary>
        /// The group counterpart of AddAccountPermission. It has the same argument order, with
        /// groupId in place of accountId.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndAddGroupPermission(resultvalue);
        }
        
        /// <summary>
        /// Takes no permission value, only the folder and account ids, and waits for the service to
        /// finish before returning.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((IApplicationStoreService)(this)).EndRevokeAccountPermission(resultvalue);
        }
        
        /// <summary>
        /// The group counterpart of RevokeAccountPermission, with the same blocking and fault
        /// behaviour.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((IApplicationStoreService)(this)).EndRevokeGroupPermission(resultvalue);
        }
        
        /// <summary>
        /// Sends a permission value for an account on a folder, with the same arguments as
        /// AddAccountPermission but a different service operation. The difference lies in what that
        /// operation does.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndSetAccountPermission(resultvalue);
        }
        
        /// <summary>
        /// The group form of SetAccountPermission. Once End returns, the service has accepted the
        /// call; if it failed, End has thrown instead.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((IApplicationStoreService)(this)).EndSetGroupPermission(resultvalue);
        }
        
        /// <summary>
        /// Reads a FolderPermission for one account on one folder, returned as the enum value the
        /// service sends back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAccountPermission(resultvalue);
        }
        
        /// <summary>
        /// Same arguments as GetAccountPermission but a different operation. The client computes
        /// nothing itself; any combination of permissions happens on the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAccountEffectivePermission(resultvalue);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupPermission(resultvalue);
        }
        
        /// <summary>
        /// The group counterpart of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupEffectivePermission(resultvalue);
        }
        
        /// <summary>
        /// Filters by a FolderPermission argument and returns full Account objects.
        /// GetAllUsersIDsWithAccess takes the same inputs but returns only string ids, which are
        /// lighter to transfer.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersWithAccess(resultvalue);
        }
        
        /// <summary>
        /// Id-only form of GetAllUsersWithAccess, with the same folder and permission inputs.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersIDsWithAccess(resultvalue);
        }
        
        /// <summary>
        /// Account objects for the folder and permission through a different service operation than
        /// GetAllUsersWithAccess. Any difference in results comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersWithAccess(resultvalue);
        }
        
        /// <summary>
        /// Id-only form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDsWithAccess(resultvalue);
        }
        
        /// <summary>
        /// Has no permission filter argument, only the folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsers(resultvalue);
        }
        
        /// <summary>
        /// Id-only form of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDs(resultvalue);
        }
        
        /// <summary>
        /// Returns Group objects filtered by a permission. It mirrors the account methods above,
        /// with groups in place of accounts.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsWithAccess(resultvalue);
        }
        
        /// <summary>
        /// Id-only form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsIDsWithAccess(resultvalue);
        }
        
        /// <summary>
        /// Groups for a folder with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroups(resultvalue);
        }
        
        /// <summary>
        /// Id-only form of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsIDs(resultvalue);
        }
        
        /// <summary>
        /// Accounts for a folder with no permission argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsers(resultvalue);
        }
        
        /// <summary>
        /// Id-only form of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersIDs(resultvalue);
        }
        
        /// <summary>
        /// From here on, each method repeats an id-based permission or membership query but takes a
        /// folder path string instead of a folder id. The path is passed to the service unresolved.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAccountPermissionByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((IApplicationStoreService)(this)).EndGetAccountEffectivePermissionByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupPermissionByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((IApplicationStoreService)(this)).EndGetGroupEffectivePermissionByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersWithAccessByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersIDsWithAccessByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersWithAccessByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllEffectiveUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllEffectiveUsersIDsByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsWithAccessByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsIDsWithAccessByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllGroupsIDsByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersByPath(resultvalue);
        }
        
        /// <summary>
        /// Path-based form of GetAllUsersIDs.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((IApplicationStoreService)(this)).EndGetAllUsersIDsByPath(resultvalue);
        }
        
        /// <summary>
        /// Forwards thirteen filter arguments in one request. Nullable dates and the nullable
        /// FolderSearchType let a caller leave a filter unset by passing null, and that null is
        /// sent as is.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // Arguments go to Begin strictly by position. Several neighbours share a type:
            // createdBefore and createdAfter, updatedAfter and notUpdatedAfter, and the
            // createdByMe and lastUpdatedByMe bools. Swapping any such pair compiles cleanly but
            // changes the query.
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((IApplicationStoreService)(this)).EndSearchEntities(resultvalue);
        }
        
        /// <summary>
        /// Takes a SystemFolder enum value and returns the folder id string the service reports for
        /// it.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((IApplicationStoreService)(this)).EndGetSystemFolderID(resultvalue);
        }
        
        /// <summary>
        /// Bundles a folder id with action types in one request and returns a single
        /// FolderViewData, in place of separate calls for folder contents and actions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((IApplicationStoreService)(this)).EndGetFolderViewData(resultvalue);
        }
        
        /// <summary>
        /// Returns one EntityHeaderData for the id. A missing entity yields whatever End returns or
        /// throws.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetEntityByID(resultvalue);
        }
        
        /// <summary>
        /// Sends all ids in a single request. The returned array's length and order are whatever
        /// the service decides, so callers should not assume a match by index with entityID.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((IApplicationStoreService)(this)).EndGetEntitiesEnsuringPermission(resultvalue);
        }
        
        /// <summary>
        /// desiredCount is forwarded as is; the client does not check it for zero or negative
        /// values, and it does not cut the result to that count.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((IApplicationStoreService)(this)).EndGetEntitiesForFolder(resultvalue);
        }
        
        /// <summary>
        /// Adds an ElementType array to the inputs of GetEntitiesForFolder. The two arrays and
        /// desiredCount go to Begin in the same order they are received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult resultvalue = ((IApplicationStoreService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((IApplicationStoreService)(this)).EndGetElementRegistrationEntitiesForFolder(resultvalue);
        }
    }
}
