/*
 * Gives a blocking client for a remote folder, permission and entity service. Each method passes
 * its arguments unchanged to the matching Begin operation of IUPSService, with no callback and no
 * state, then at once calls the matching End operation with the IAsyncResult it got back. The
 * calling thread therefore waits until the reply arrives, and the End call's result or exception
 * becomes the method's own. The methods keep no state of their own beyond the channel ClientBase
 * holds, and they need no call order among themselves. Each is virtual, so a subclass can replace
 * one operation and leave the others alone.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    
    
    public partial class UPSServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IUPSService>, Decisions.Tasks.Service.CMDB.IUPSService {
        
        /// <summary>
        /// Sends searchFor, folderBehaviorType and matchType as given; how matchType shapes the
        /// match is left to the service, and the Folder array End yields is returned without
        /// filtering or sorting.
        /// </summary>
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // The cast sends the call through the IUPSService members, so the Begin/End pair is
            // reached even when those members are implemented explicitly and so are not visible on
            // the class itself.
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
            // End must receive the same IAsyncResult that Begin returned; because Begin got a null
            // callback and null state, this End call is the only place the reply is collected, so
            // the thread blocks here until the service answers.
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndSearchForSameFolderBehaviorType(asyncResult);
        }
        
        /// <summary>
        /// Returns the tree entries under the folder with the given id; id is not checked here, so
        /// a null or unknown id goes to the service as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetSubFoldersForTree(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetSubFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Fetches the parent folder data for id in one round trip; the array order is whatever End
        /// returns, since nothing here reorders it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetParentFolders(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetParentFolders(asyncResult);
        }
        
        /// <summary>
        /// Returns every entity header End yields for id; nothing in this method pages or trims the
        /// array.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEntities(userContext, id, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEntities(asyncResult);
        }
        
        /// <summary>
        /// The entity is named by two loose strings, a type name and an id, not by a typed key;
        /// both are sent verbatim and the description string comes back exactly as End returns it.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(AbstractUserContext userContext, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetDescriptionForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Sends the actionTypes filter with the entity's type name and id and returns the
        /// BaseActionType array from End without inspecting it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Unlike GetActionsForAnyEntity, this sends an array of EntityTypeAndId pairs in a single
        /// request and gets GroupAction entries back; an empty entities array is still sent, and
        /// the service decides what it yields.
        /// </summary>
        public virtual GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, EntityTypeAndId[] entities) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGroupActionsForEntities(asyncResult);
        }
        
        /// <summary>
        /// Requests actions not tied to any entity, filtered by actionTypes, and returns full
        /// BaseActionType objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGlobalActions(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGlobalActions(asyncResult);
        }
        
        /// <summary>
        /// Takes the same actionTypes filter as GetGlobalActions but is a separate remote operation
        /// returning ActionHeader entries instead of BaseActionType objects.
        /// </summary>
        public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGlobalActionHeaders(asyncResult);
        }
        
        /// <summary>
        /// A void operation still calls End, so the call completes and any exception End raises
        /// reaches the caller; the method returns only after the service has replied. The parent id
        /// comes before the sub-folder id here.
        /// </summary>
        public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndAddSubFolder(asyncResult);
        }
        
        /// <summary>
        /// Fetches a child folder by parent id and name; ExistsFolderByParentIDAndName sends the
        /// same two strings but returns only a bool, so a caller testing presence need not receive
        /// a Folder.
        /// </summary>
        public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Same arguments as GetFolderByParentIDAndName, answered as a bool.
        /// </summary>
        public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndExistsFolderByParentIDAndName(asyncResult);
        }
        
        /// <summary>
        /// Looks up a top-level folder by name alone; no parent id is sent.
        /// </summary>
        public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetRootFolderByName(userContext, folderName, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetRootFolderByName(asyncResult);
        }
        
        /// <summary>
        /// Resolves a whole folder path in one call; the path string is sent as given, so separator
        /// and case handling are up to the service.
        /// </summary>
        public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFolderByPath(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFolderByPath(asyncResult);
        }
        
        /// <summary>
        /// Returns a single FolderForTree, the same type GetSubFoldersForTree returns in an array,
        /// addressed by path instead of by parent id.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFolderForTreeByPath(asyncResult);
        }
        
        /// <summary>
        /// Id-based twin of GetFolderForTreeByPath; the two differ only in which string identifies
        /// the folder.
        /// </summary>
        public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFolderForTreeById(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFolderForTreeById(asyncResult);
        }
        
        /// <summary>
        /// Same arguments and return type as GetFolderByPath, but a separate remote operation;
        /// userContext is the only identity sent, so access is judged for whoever that context
        /// stands for.
        /// </summary>
        public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFolderByPathIfHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// Answers with a bool for the path, so a caller can test a path without receiving a Folder
        /// object.
        /// </summary>
        public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndVerifyFolderPathExistsAndHaveAccess(asyncResult);
        }
        
        /// <summary>
        /// Checks one FolderPermission value on folderId for the identity in userContext; no
        /// account or group id is sent, unlike GetAccountPermission and GetGroupPermission.
        /// </summary>
        public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndVerifyIHavePermissionToFolder(asyncResult);
        }
        
        /// <summary>
        /// Returns an array of SubFolderData for path, where GetFolderByPath returns a single
        /// Folder for a path.
        /// </summary>
        public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFoldersByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFoldersByPath(asyncResult);
        }
        
        /// <summary>
        /// The caller supplies folderId, name and folderBehaviorType; the string End returns is
        /// passed back as is, and nothing here compares it with folderId.
        /// </summary>
        public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndCreateRootFolder(asyncResult);
        }
        
        /// <summary>
        /// Same as CreateRootFolder with parentFolderId added last. Note the order differs from
        /// AddSubFolder, where the parent id comes first, so arguments moved between the two must
        /// be reordered.
        /// </summary>
        public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndCreateSubFolder(asyncResult);
        }
        
        /// <summary>
        /// Account grant; the Add, Revoke and Set methods for accounts and groups are six separate
        /// void operations, each blocking until its End call returns and each letting End's
        /// exception propagate.
        /// </summary>
        public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndAddAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Group counterpart of AddAccountPermission, with groupId in the place of accountId.
        /// </summary>
        public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndAddGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Unlike Add and Set, Revoke takes no FolderPermission argument; only the folder and
        /// account ids are sent.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndRevokeAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Group counterpart of RevokeAccountPermission, with the same two ids and no permission
        /// value.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndRevokeGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Set sends exactly the same four arguments as AddAccountPermission; only the remote
        /// operation invoked differs, so swapping one method for the other changes behaviour at the
        /// service and not in this class.
        /// </summary>
        public virtual void SetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndSetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Group counterpart of SetAccountPermission.
        /// </summary>
        public virtual void SetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
            ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndSetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Reads one FolderPermission value for an account on a folder;
        /// GetAccountEffectivePermission takes identical arguments but is a different remote
        /// operation, so the caller's choice between them decides which answer comes back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAccountPermission(userContext, folderId, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAccountPermission(asyncResult);
        }
        
        /// <summary>
        /// Same arguments as GetAccountPermission, routed to the Effective operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAccountEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Group form of GetAccountPermission, with groupId in place of accountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGroupPermission(userContext, folderId, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGroupPermission(asyncResult);
        }
        
        /// <summary>
        /// Group form of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGroupEffectivePermission(asyncResult);
        }
        
        /// <summary>
        /// Returns full Account objects for folderId filtered by permission;
        /// GetAllUsersIDsWithAccess sends the same three arguments and returns only id strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Id-only twin of GetAllUsersWithAccess, for callers that need identifiers rather than
        /// Account objects.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Effective variant of GetAllUsersWithAccess, with identical arguments and return type but
        /// a separate remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Id-only twin of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Takes no permission filter, only folderId, and returns Account objects from the
        /// Effective operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsers(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsers(asyncResult);
        }
        
        /// <summary>
        /// Id-only twin of GetAllEffectiveUsers.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// Group form of GetAllUsersWithAccess, returning Group objects for folderId filtered by
        /// permission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Id-only twin of GetAllGroupsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsIDsWithAccess(asyncResult);
        }
        
        /// <summary>
        /// Unfiltered group list for folderId; no permission argument is sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroups(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroups(asyncResult);
        }
        
        /// <summary>
        /// Id-only twin of GetAllGroups.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsIDs(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsIDs(asyncResult);
        }
        
        /// <summary>
        /// Unfiltered account list for folderId, the non-Effective counterpart of
        /// GetAllEffectiveUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsers(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsers(asyncResult);
        }
        
        /// <summary>
        /// Id-only twin of GetAllUsers.
        /// </summary>
        public virtual string[] GetAllUsersIDs(AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersIDs(userContext, folderId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersIDs(asyncResult);
        }
        
        /// <summary>
        /// The by-path methods start here. Each takes a folder path string where the matching
        /// id-based method takes folderId, and otherwise mirrors it in arguments and return type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAccountPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAccountEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(AbstractUserContext userContext, string path, string accountId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAccountEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetGroupPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGroupPermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetGroupEffectivePermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetGroupEffectivePermissionByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllUsersWithAccess, filtered by the permission value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllUsersIDsWithAccess, returning id strings only.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllEffectiveUsersWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllEffectiveUsers, with no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllEffectiveUsersIDs.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllEffectiveUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllGroupsWithAccess.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllGroupsIDsWithAccess.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsIDsWithAccessByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllGroups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllGroupsIDs.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllGroupsIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllUsers.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersByPath(asyncResult);
        }
        
        /// <summary>
        /// Path form of GetAllUsersIDs.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetAllUsersIDsByPath(asyncResult);
        }
        
        /// <summary>
        /// Forwards all fourteen search arguments by position. The nullable DateTime and
        /// FolderSearchType values are sent as null when null, not replaced with defaults, and tags
        /// and entityType arrays are passed by reference without copying here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // createdBefore and createdAfter are adjacent DateTime? values, as are updatedAfter
            // and notUpdatedAfter, and createdByMe and lastUpdatedByMe are adjacent bools, so a
            // swapped pair here would still compile yet send each value to the wrong filter.
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndSearchEntities(asyncResult);
        }
        
        /// <summary>
        /// Takes the same fourteen arguments as SearchEntities plus desiredResultCount, and returns
        /// PlatformEntityData rather than EntityHeaderData; desiredResultCount is not
        /// range-checked, so zero or a negative count reaches the service unchanged.
        /// </summary>
        public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            // desiredResultCount goes last, just before the null callback and null state, matching
            // its place in the method's own parameter list.
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndSearchPlatformEntity(asyncResult);
        }
        
        /// <summary>
        /// Turns a SystemFolder value into the folder id string the service returns for it, ready
        /// for use with the id-based methods above.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetSystemFolderID(asyncResult);
        }
        
        /// <summary>
        /// Fetches view data for one folder in a single call, with actionTypes sent alongside
        /// folderID.
        /// </summary>
        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Fetches a single entity header by id.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetEntityByID(asyncResult);
        }
        
        /// <summary>
        /// Despite the singular parameter name entityID, this sends an array of ids and returns an
        /// array of headers; how missing ids are reported is up to the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetEntitiesEnsuringPermission(asyncResult);
        }
        
        /// <summary>
        /// desiredCount is forwarded as an int with no range check, so zero or a negative value
        /// reaches the service as is; the result is an EntitySearchReturn object, not a bare array.
        /// </summary>
        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetEntitiesForFolder(asyncResult);
        }
        
        /// <summary>
        /// Adds an ElementType array to the arguments of GetEntitiesForFolder; types and
        /// elementTypes are both arrays and are sent in that order, followed by desiredCount.
        /// </summary>
        public virtual EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] types, ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult asyncResult = ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((Decisions.Tasks.Service.CMDB.IUPSService)(this)).EndGetElementRegistrationEntitiesForFolder(asyncResult);
        }
    }
}
