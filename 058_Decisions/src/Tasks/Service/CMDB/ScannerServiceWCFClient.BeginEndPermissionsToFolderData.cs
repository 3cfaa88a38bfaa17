/*
 * Implements the asynchronous Begin/End half of IScannerService for ScannerServiceWCFClient. It
 * covers folder permission queries by folder ID and by path, user and group listings, entity
 * searches and lookups, and the Create, FetchData, SaveFolderWithData and DeleteFolderWithData
 * operations, three of which carry a Scanner value. Every Begin method hands its arguments
 * unchanged, in declared order, to the same-named Begin on base.Channel and returns that
 * IAsyncResult. The matching End takes that result back and returns whatever the channel yields.
 * OpenAsync and CloseAsync wrap the ICommunicationObject open and close calls in
 * ClientBase.InvokeAsync and report completion through the OpenCompleted and CloseCompleted
 * events.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<IScannerService>, IScannerService {
                
        /// <summary>
        /// This is an explicit interface implementation, so it can be reached only through an
        /// IScannerService reference, not through a ScannerServiceWCFClient variable. The result
        /// argument must be the IAsyncResult returned by the matching Begin call. Under the APM
        /// pattern, the End call waits if the operation is still running, and a failed call
        /// surfaces here as an exception.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Passes the user context, folder ID and group ID to the channel in the same order. This
        /// method checks none of its arguments and forwards them exactly as received.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission for the query started by BeginGetGroupPermission. Call it
        /// once per IAsyncResult even when a callback was supplied, because the callback only
        /// signals completion and the value is read here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Has the same parameter list as BeginGetGroupPermission; only the channel member it
        /// reaches differs. Swapping the two compiles cleanly but runs a different service
        /// operation.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetGroupEffectivePermission. An IAsyncResult from the non-Effective
        /// group call belongs to a different operation and is outside this End's contract.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// The permission argument is forwarded as given, and the caller reads the outcome from
        /// EndGetAllUsersWithAccess as an Account array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns full Account objects. The IDs variant that follows takes the same folder ID and
        /// permission but returns only string identifiers.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same inputs as BeginGetAllUsersWithAccess, but its End returns string[] rather
        /// than Account[]. Callers that need only identifiers can use this pair instead.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// All four WithAccess user variants (objects or IDs, plain or Effective) share one
        /// parameter list. Each Begin must be paired with its own End, because an IAsyncResult from
        /// one operation is not valid for another operation's End.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Identical inputs to BeginGetAllEffectiveUsersWithAccess; only the result type changes,
        /// to string[] in EndGetAllEffectiveUsersIDsWithAccess.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unlike the WithAccess operations, this takes no FolderPermission, only the folder ID, so
        /// the caller has no permission filter to supply.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAllEffectiveUsers, with EndGetAllEffectiveUsersIDs returning
        /// string[] instead of Account[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAllUsersWithAccess. It takes the same folder ID and
        /// permission inputs, and EndGetAllGroupsWithAccess yields Group[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAllGroupsWithAccess; the End returns string[] instead of Group[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes only a folder ID, like BeginGetAllUsers. Its End returns Group[], while the IDs
        /// variant that follows returns string[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Takes only a folder ID and returns Account[] through EndGetAllUsers. The
        /// permission-filtered form is BeginGetAllUsersWithAccess.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAllUsers; EndGetAllUsersIDs returns string[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// The ByPath operations mirror the folder-ID operations one for one, taking a path string
        /// in place of folderId. Arguments still travel to the channel unchanged and in declared
        /// order.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission for the path-based account query. The IAsyncResult must
        /// come from BeginGetAccountPermissionByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Same parameter list as BeginGetAccountPermissionByPath; only the channel member differs.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Group form of the path-based permission query, taking groupId where the account form
        /// takes accountId.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IScannerService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-based counterpart of BeginGetAllUsersWithAccess. The path and permission are
        /// forwarded, and Account[] comes back through EndGetAllUsersWithAccessByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAllUsersWithAccessByPath, with string[] returned instead of
        /// Account[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Effective form of the path-based user query. Its parameter list matches the
        /// non-Effective one exactly, so only the method name decides which service operation runs.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Takes only the path, with no FolderPermission, and returns Account[] through
        /// EndGetAllEffectiveUsersByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path-based group listing with a permission argument; the End returns Group[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Takes only the path and returns Group[]. BeginGetAllGroupsIDsByPath is the string[]
        /// form.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path-based counterpart of BeginGetAllUsers, returning Account[]. The IDs form returns
        /// string[].
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Sixteen parameters are forwarded positionally, and several share a type: two bool pairs,
        /// excludeHidden/searchDescription and createdByMe/lastUpdatedByMe, plus four DateTime?
        /// filters. A reordering slip here would still compile while sending the wrong filter to
        /// the service. Nullable values go to the channel exactly as given, including null for a
        /// date or for folderSearchType.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData[] produced by the search started with BeginSearchEntities.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same filter list as BeginSearchEntities, plus desiredResultCount placed after
        /// folderSearchType and before callback. The count is forwarded as given, so a value such
        /// as 0 or a negative number is not adjusted here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Results come back as PlatformEntityData[], not the EntityHeaderData[] of
        /// EndSearchEntities. The two searches cannot share result-handling code unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] Decisions.Tasks.Service.CMDB.IScannerService.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// systemFolder is a SystemFolder value rather than an ID string, and EndGetSystemFolderID
        /// returns a string.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        string Decisions.Tasks.Service.CMDB.IScannerService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// actionTypes is an EntityActionType array forwarded unchanged alongside folderID.
        /// EndGetFolderViewData returns a single FolderViewData.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.Tasks.Service.CMDB.IScannerService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Looks up one entity by a single ID, and EndGetEntityByID returns one EntityHeaderData.
        /// BeginGetEntitiesEnsuringPermission takes an array of IDs and returns an array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData Decisions.Tasks.Service.CMDB.IScannerService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// The entityID parameter is a string array despite its singular name. The whole array is
        /// forwarded as one argument.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// desiredCount is forwarded together with the folder ID and type list.
        /// EndGetEntitiesForFolder returns an EntitySearchReturn, the same result type as the
        /// element registration query that follows.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.IScannerService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Adds an ElementType array to the inputs of BeginGetEntitiesForFolder. Both arrays and
        /// desiredCount go to the channel unchanged.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.IScannerService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns object[], so callers must cast each element themselves; this signature does not
        /// fix the element type.
        /// </summary>
        object[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Yields a plain bool for the folder ID given to BeginHasSubFoldersInTree.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.IScannerService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up an action by a unique name string. The End returns a BaseActionType.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType Decisions.Tasks.Service.CMDB.IScannerService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes only the user context, with no folder or entity ID. The End returns a Folder
        /// array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IScannerService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// Create is the only operation in this set that takes a name, description and parent
        /// folder ID together with a Scanner value. EndCreate returns a string.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Scanner data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        string Decisions.Tasks.Service.CMDB.IScannerService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// FetchData and DeleteFolderWithData take the same context and folderEntityID pair.
        /// EndFetchData returns the Scanner value.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        Scanner Decisions.Tasks.Service.CMDB.IScannerService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but should still be called with the IAsyncResult from
        /// BeginDeleteFolderWithData. In the APM pattern, this is where the call completes and any
        /// error from it is thrown.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Save takes a folderEntityID and the Scanner value, whereas Create takes a name,
        /// description and parentFolderID. The two pairs are not interchangeable.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IScannerService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Scanner data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Like EndDeleteFolderWithData, this has no return value; calling it completes the save
        /// and surfaces any error.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IScannerService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Begin half of the open operation handed to InvokeAsync. inValues is ignored because
        /// OpenAsync passes null and opening needs no inputs. The cast is needed because ClientBase
        /// exposes BeginOpen only through its ICommunicationObject implementation.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Returns null because opening produces no output values for InvokeAsync to pass on.
            // Only the error, cancellation flag and user state reach OnOpenCompleted.
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            // When OpenCompleted is null, the completion is dropped, and so is any open error held in e.Error.
            if ((this.OpenCompleted != null)) {
                // The cast relies on InvokeAsync posting its InvokeAsyncCompletedEventArgs as the
                // state. Only Error, Cancelled and UserState are copied into the plain
                // AsyncCompletedEventArgs raised to subscribers, which fits OnEndOpen returning no
                // results.
                System.ServiceModel.ClientBase<IScannerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScannerService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as the user state, so OpenCompleted handlers see
        /// UserState as null.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Starts the open without blocking the caller; completion is reported through
        /// OpenCompleted, not a return value. The three delegates are created on the first call and
        /// stored in fields, so later calls reuse the same instances.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IScannerService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IScannerService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // InvokeAsync calls onBeginOpenDelegate with null inValues and calls onEndOpenDelegate
            // when the open finishes. It then posts onOpenCompletedDelegate with userState through
            // an AsyncOperation, which runs it on the synchronization context current when
            // OpenAsync was called.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Close mirrors open: inValues is ignored, and the ICommunicationObject cast reaches
        /// BeginClose, which ClientBase does not expose directly.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Returns null because closing yields no output values; OnCloseCompleted uses only the
            // error, cancellation flag and user state.
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            // When CloseCompleted is null, close completion and any close error are dropped.
            if ((this.CloseCompleted != null)) {
                // Depends on InvokeAsync posting InvokeAsyncCompletedEventArgs as the state. The
                // three copied fields are all that CloseCompleted handlers receive.
                System.ServiceModel.ClientBase<IScannerService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScannerService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, so CloseCompleted handlers see UserState as null.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Non-blocking close reported through CloseCompleted. As with OpenAsync, each delegate is
        /// built once on first use and then reused.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IScannerService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IScannerService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // InvokeAsync drives the begin and end close delegates and then posts
            // onCloseCompletedDelegate with userState to the synchronization context captured at
            // this call.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this when it first needs base.Channel, so every Begin and End method
        /// above works through the ScannerServiceClientChannel built here around this client.
        /// </summary>
        protected override IScannerService CreateChannel() {
            return new ScannerServiceWCFClient.ScannerServiceClientChannel(this);
        }
    }
}
