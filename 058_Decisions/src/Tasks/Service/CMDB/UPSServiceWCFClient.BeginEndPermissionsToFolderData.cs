/*
 * Exposes the folder, permission, search, entity and UPS data operations of IUPSService as
 * Begin/End asynchronous pairs on a WCF ClientBase, together with event-based OpenAsync and
 * CloseAsync. Each Begin method passes its arguments, unchanged, to the same-named Begin on
 * base.Channel and returns that IAsyncResult. The caller later hands that same IAsyncResult to the
 * paired End method, which passes it to the channel and returns the typed result. base.Channel is
 * the object built by the CreateChannel override at the bottom. OpenAsync and CloseAsync run
 * through ClientBase.InvokeAsync using lazily created delegates, and report completion through the
 * OpenCompleted and CloseCompleted events.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class UPSServiceWCFClient : System.ServiceModel.ClientBase<IUPSService>, IUPSService {
        
        /// <summary>
        /// An explicit interface implementation, so it can be called only through an IUPSService
        /// reference and not through a UPSServiceWCFClient variable. The argument must be the
        /// IAsyncResult returned by the matching BeginGetAccountEffectivePermission. Under the WCF
        /// asynchronous pattern, a fault from the service surfaces here rather than in the Begin
        /// call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Starts the group permission query for one folder id and one group id. The callback runs
        /// when the channel call finishes, and asyncState comes back as the AsyncState of the
        /// returned IAsyncResult, so one callback can tell several pending calls apart.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission for the call started by BeginGetGroupPermission. Under the
        /// standard asynchronous pattern, calling it before that call completes blocks until the
        /// result arrives.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Has the same arguments as BeginGetGroupPermission but goes to the channel's
        /// effective-permission operation. Both return the same FolderPermission type, so which one
        /// a caller needs is decided by the service's meaning, not by anything in this client.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// The first of the folder-id listing calls that also take a FolderPermission. The
        /// permission value is passed to the channel exactly as given, and this client applies no
        /// check or default to it.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever Account array the channel produced for the matching
        /// BeginGetAllUsersWithAccess, including an empty array, without copying or filtering it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginGetAllUsersWithAccess but is paired with an End that
        /// yields a string[] of identifiers instead of Account objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetAllUsersIDsWithAccess. Passing the result of
        /// a different Begin, such as BeginGetAllUsersWithAccess, sends a mismatched pair to the
        /// channel.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// The effective-users variant of the permission-filtered listing. Its arguments are in the
        /// same order as BeginGetAllUsersWithAccess: context, folder id, permission, callback,
        /// state.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginGetAllEffectiveUsersWithAccess, but its End half
        /// returns identifiers as strings.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// The listing calls that have no FolderPermission parameter, starting here, take only the
        /// user context and the folder id before the callback and state.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllEffectiveUsers. Its End half returns a string[] rather
        /// than Account objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// The group counterparts, starting here, mirror the user listing calls one for one but end
        /// in Group arrays. This pair takes a FolderPermission like BeginGetAllUsersWithAccess.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// The group id listing filtered by permission. The End half returns string[], just as the
        /// user id calls do.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// The group listing without a permission argument. It sends only the context and folder
        /// id.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// The user listing for a folder id with no permission argument, the simplest of the
        /// Account-array calls.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllUsers, completed by EndGetAllUsersIDs.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// The ByPath calls, starting here, repeat the folder-id calls above one for one. The only
        /// difference is that they identify the folder by a path string instead of a folder id; the
        /// account or group id is still passed separately.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission for the matching BeginGetAccountPermissionByPath. Both path
        /// and id forms return the same type, so callers can treat either result the same way.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// The group permission lookup by path. The arguments are context, path, group id, callback
        /// and state, in the same order as BeginGetGroupPermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IUPSService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// The permission-filtered user listing by path. As with the folder-id form, the
        /// FolderPermission is passed to the channel as given.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// The effective-users listing by path, filtered by permission. It matches
        /// BeginGetAllEffectiveUsersWithAccess except that it takes a path argument.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// The effective users for a path, with no permission argument.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// The group listing by path filtered by permission. The End half returns a Group array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// The unfiltered group listing by path.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// The unfiltered user listing by path. Its End half returns an Account array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// The last ByPath listing: user ids for a path, completed by EndGetAllUsersIDsByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Passes sixteen arguments to the channel in declared order, counting the callback and
        /// state. Several neighbouring parameters share a type: createdBefore and createdAfter,
        /// updatedAfter and notUpdatedAfter, and the four bools. Swapping any two of these would
        /// still compile but send the wrong values. Nullable DateTime and FolderSearchType values
        /// go through unchanged, so a null stays null.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array produced by the search started with
        /// BeginSearchEntities.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IUPSService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same fourteen search parameters as BeginSearchEntities, in the same order,
        /// plus an int desiredResultCount just before the callback. That makes seventeen arguments
        /// in all. The count is passed as given, with no range check here.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns PlatformEntityData items rather than the EntityHeaderData items that
        /// EndSearchEntities returns, even though the search inputs are nearly the same.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] Decisions.Tasks.Service.CMDB.IUPSService.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Asks for a folder id by a SystemFolder enum value instead of by path or id.
        /// EndGetSystemFolderID returns that id as a string.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        string Decisions.Tasks.Service.CMDB.IUPSService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Sends a folder id and an EntityActionType array. The End half returns a single
        /// FolderViewData object rather than an array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.Tasks.Service.CMDB.IUPSService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Looks up one entity by its id. The End half returns a single EntityHeaderData.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData Decisions.Tasks.Service.CMDB.IUPSService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Takes an array of entity ids in one call. The End half returns an EntityHeaderData
        /// array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// Takes a folder id, an EntityTypeInfo array and an int desiredCount, all passed as given.
        /// The End half returns an EntitySearchReturn rather than a bare array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.IUPSService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Like BeginGetEntitiesForFolder, but adds an ElementType array between the type list and
        /// desiredCount. Both End halves return EntitySearchReturn.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.IUPSService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an untyped object array, so the caller must cast each element to the type it
        /// expects.
        /// </summary>
        object[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Queries whether the folder tree under a folder id has subfolders. The answer comes back
        /// as a bool from EndHasSubFoldersInTree.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        bool Decisions.Tasks.Service.CMDB.IUPSService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up an action by its unique name string. The End half returns a BaseActionType.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType Decisions.Tasks.Service.CMDB.IUPSService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes no folder or entity argument, only the user context, callback and state.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IUPSService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// Creates an entry from a name, description, parent folder id and a UPS data object.
        /// EndCreate returns a string.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, UPS data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        string Decisions.Tasks.Service.CMDB.IUPSService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Fetches by folder entity id. The End half returns a UPS object, the same type that
        /// BeginCreate and BeginSaveFolderWithData send.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        UPS Decisions.Tasks.Service.CMDB.IUPSService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but must still be called with the IAsyncResult from
        /// BeginDeleteFolderWithData. This is where the channel completes the operation and where a
        /// failed delete throws.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IUPSService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends a folder entity id together with UPS data. Its End half, like the delete's,
        /// returns nothing.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IUPSService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, UPS data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called to complete the save and to observe any failure, even though no value
        /// comes back.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IUPSService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// The Begin half handed to InvokeAsync. inValues is ignored because opening takes no
        /// operation arguments, and OpenAsync passes null for it. The cast is needed because
        /// ClientBase exposes BeginOpen through its ICommunicationObject interface.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the open. The Begin and End delegate shapes require an object array back, and
        /// opening produces no values.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // InvokeAsync carries this null into the completion arguments as their Results.
            // OnOpenCompleted reads only Error, Cancelled and UserState, so null is enough.
            return null;
        }
        
        /// <summary>
        /// The SendOrPostCallback that InvokeAsync posts once the open finishes, receiving an
        /// InvokeAsyncCompletedEventArgs as its state. If OpenCompleted has no subscriber it does
        /// nothing, so an error from the open is not reported by this method.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                // The cast relies on the state having been supplied by InvokeAsync, which is the
                // only path that reaches this callback in this code.
                System.ServiceModel.ClientBase<IUPSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUPSService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Error, Cancelled and UserState into a plain AsyncCompletedEventArgs. For
                // example, if OpenAsync("first") fails, handlers see Error set and UserState equal
                // to "first".
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the channel.
        /// </summary>
        public void OpenAsync() {
            // Passes a null user state, so OpenCompleted handlers see UserState as null.
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the channel. This method uses the
        /// <paramref name="userState"/> object to differentiate between calls
        /// to the same method.
        /// </summary>
        public void OpenAsync(object userState) {
            // The three delegates are created on the first call and kept in fields, so later
            // OpenAsync calls reuse them instead of allocating new ones.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IUPSService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IUPSService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The null inValues fits OnBeginOpen ignoring its argument array. userState passes
            // through InvokeAsync and reappears as UserState in OpenCompleted.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The close counterpart of OnBeginOpen. It also ignores inValues and needs the
        /// ICommunicationObject cast for BeginClose.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the close and, as with opening, has no values to return.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Runs once the close finishes. With no CloseCompleted subscriber, the outcome, including
        /// any error, is dropped here.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by InvokeAsync from the
                // close delegates.
                System.ServiceModel.ClientBase<IUPSService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IUPSService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the channel.
        /// </summary>
        public void CloseAsync() {
            // The close counterpart of OpenAsync(); it passes a null user state.
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the channel. This method uses the
        /// <paramref name="userState"/> object to differentiate between calls
        /// to the same method.
        /// </summary>
        public void CloseAsync(object userState) {
            // Creates the close delegates the same lazy way as the open ones. They are kept in
            // separate fields, so an open and a close never share delegates.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IUPSService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IUPSService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Starts the close through InvokeAsync. Completion reaches CloseCompleted carrying the
            // caller's userState.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build the channel that base.Channel returns. Every forwarding
        /// method in this class goes through the UPSServiceClientChannel created here, which wraps
        /// this client instance.
        /// </summary>
        protected override Decisions.Tasks.Service.CMDB.IUPSService CreateChannel() {
            return new UPSServiceWCFClient.UPSServiceClientChannel(this);
        }
    }
}
