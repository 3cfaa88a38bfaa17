/*
 * Forms one part of a client proxy for the printer service contract. Every contract operation is
 * exposed as a Begin/End pair that hands its arguments straight to the channel held by the base
 * client and returns whatever the channel returns, with no checks, caching or translation in
 * between. A caller starts an operation with Begin, keeps the returned IAsyncResult, and later
 * passes that same object to the matching End to get the result or the failure. The remaining
 * members let the client itself be opened and closed asynchronously: each is driven through
 * base.InvokeAsync with a begin step, an end step and a completion step, and the completion steps
 * report the outcome through the OpenCompleted and CloseCompleted events.
 */
#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>, Decisions.Tasks.Service.CMDB.IPrinterService {
        
        /// <summary>
        /// Each operation here is an explicit interface implementation, so it can be reached only
        /// through an IPrinterService reference and not on the client type directly. The callback
        /// and asyncState pass through unchanged, so the caller's callback is invoked by the
        /// channel when the call finishes and sees its own state object on the IAsyncResult.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by the matching Begin call on this client. It does no
        /// checking of its own and relays the channel's FolderPermission, so any failure of the
        /// remote call appears here rather than in Begin.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Same shape as the account variant above, but it sends a groupId in place of an
        /// accountId. The folderId and groupId strings are forwarded as given, including null or
        /// empty values.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same FolderPermission type as the account lookups, so callers can treat
        /// account and group answers alike.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAccountEffectivePermission; the arguments, the forwarding
        /// and the End pairing all follow the same pattern.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// The "WithAccess" operations add a FolderPermission argument to the folderId. This method
        /// forwards it untouched and applies no meaning to it on the client side.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's Account array as is. Whether an empty folder yields an empty array
        /// or null is decided by the channel, not here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same arguments as BeginGetAllUsersWithAccess. The difference shows only in the
        /// End call, which yields string identifiers rather than Account objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// String-array counterpart of EndGetAllUsersWithAccess; the array comes straight from the
        /// channel.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// "Effective" variant of the users-with-access query, with the same three inputs (context,
        /// folder id, permission). It is a separate remote operation, not a filter applied locally.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// ID-returning form of the effective users-with-access query; it pairs with
        /// EndGetAllEffectiveUsersIDsWithAccess below.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unlike the "WithAccess" calls, this one takes no permission argument, only the context
        /// and the folder id.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// ID-only form of BeginGetAllEffectiveUsers; its End call returns a string array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group-side mirror of BeginGetAllUsersWithAccess. The permission argument is forwarded,
        /// and the End call returns Group objects instead of Account objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Pairs with EndGetAllGroupsIDsWithAccess, which gives group identifiers as strings.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes only the context and folder id. The result type, a Group array, is fixed by
        /// EndGetAllGroups.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// String-identifier form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// User-side counterpart of BeginGetAllGroups. No permission is passed, and EndGetAllUsers
        /// returns Account objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// The "ByPath" operations mirror the id-based ones above but send a folder path string in
        /// place of a folder id. This method passes the path through unchanged, with no normalising
        /// or trimming.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Same FolderPermission result as EndGetAccountEffectivePermission's sibling lookups; only
        /// the way the folder is addressed differs.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of BeginGetAccountEffectivePermission.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed group permission lookup; it sends groupId along with the path.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of BeginGetGroupEffectivePermission; it pairs with
        /// EndGetGroupEffectivePermissionByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.IPrinterService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of BeginGetAllUsersWithAccess. The permission argument is forwarded
        /// as with the id-based call.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Returns user identifiers through EndGetAllUsersIDsWithAccessByPath. The argument list
        /// matches BeginGetAllUsersWithAccessByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-addressed effective users-with-access query. Its End call returns Account objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of the path-addressed effective users-with-access query.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Takes only context and path. It pairs with EndGetAllEffectiveUsersByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllEffectiveUsersByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path-addressed group query with a permission filter. Its End call returns Group objects.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllGroupsWithAccessByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of BeginGetAllGroups, with no permission argument.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllGroupsByPath.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllUsersByPath; it completes the path-addressed set.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Forwards fourteen search inputs in the exact order the contract declares, so reordering
        /// them here would silently swap same-typed arguments such as the two booleans or the four
        /// nullable dates. Null Nullable values, a null tags array and a null folderSearchType are
        /// passed on as they are; no defaults are filled in on the client.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData records from the channel. How many come back and in what order
        /// is settled by the remote side, not here.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IPrinterService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same filter list as BeginSearchEntities plus desiredResultCount, placed just
        /// before the callback. Its End call returns PlatformEntityData instead of
        /// EntityHeaderData.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] Decisions.Tasks.Service.CMDB.IPrinterService.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Identifies the folder by a SystemFolder value rather than by id or path;
        /// EndGetSystemFolderID hands back a single string.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        string Decisions.Tasks.Service.CMDB.IPrinterService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Sends an array of EntityActionType values along with the folder id. The array reference
        /// is forwarded, so a null array reaches the channel as null.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.Tasks.Service.CMDB.IPrinterService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Looks up one entity by its string id. Its End call returns a single EntityHeaderData
        /// rather than an array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData Decisions.Tasks.Service.CMDB.IPrinterService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Accepts many entity ids in one call. The string array is forwarded whole, and the End
        /// call returns an EntityHeaderData array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// The desiredCount argument is forwarded as an int with no range check here. The End call
        /// returns one EntitySearchReturn object, not an array.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.IPrinterService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Same as BeginGetEntitiesForFolder with an extra ElementType array placed between the
        /// entity types and desiredCount.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.IPrinterService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Addresses entities by a type name string instead of a folder.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an untyped object array, so callers must cast each element themselves; a wrong
        /// cast fails at the caller, not here.
        /// </summary>
        object[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Its End call yields a plain bool, so both a folder with no subfolders and one that
        /// answers false read the same to the caller.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        bool Decisions.Tasks.Service.CMDB.IPrinterService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Fetches a BaseActionType by a unique name string; the name is forwarded exactly as
        /// given.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType Decisions.Tasks.Service.CMDB.IPrinterService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes no folder or entity argument, only the user context, and returns a Folder array
        /// through EndGetMyRecentFolders.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.IPrinterService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// Creates an item from a name, description, parent folder id and a Printer payload. The
        /// Printer object is handed to the channel along with the other arguments.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.Printer data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the remote create operation; this method neither keeps
        /// nor checks it.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.IPrinterService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Loads the Printer data for a folder entity id; it pairs with EndFetchData, which returns
        /// the Printer.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        Decisions.Tasks.Service.CMDB.Printer Decisions.Tasks.Service.CMDB.IPrinterService.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Takes the same two inputs as BeginFetchData but starts a delete operation.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but still has to be called with the Begin result: it is the only place
        /// where a failure of the remote delete reaches the caller.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IPrinterService.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends a Printer payload for an existing folder entity id, unlike BeginCreate, which
        /// takes a parent folder id and a name.
        /// </summary>
        System.IAsyncResult Decisions.Tasks.Service.CMDB.IPrinterService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.Printer data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Like EndDeleteFolderWithData, this void End call is where the outcome of the save,
        /// including any failure, is observed.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.IPrinterService.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Serves as the begin step for OpenAsync. inValues is ignored because OpenAsync passes
        /// null, and the cast to ICommunicationObject is needed because the base client exposes
        /// BeginOpen only through that interface.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Serves as the end step for OpenAsync. It completes the open through the same interface,
        /// so an open failure is raised from EndOpen and captured by InvokeAsync.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no values, so there is nothing to return. InvokeAsync stores this
            // null as the results of the completion arguments, which OnOpenCompleted never reads.
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            // When OpenCompleted is null the completion is dropped without notice, and so is any Error raised
            // while opening.
            if ((this.OpenCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds after
                // running OnEndOpen. The cast relies on this method being reached only through
                // that path.
                System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the outcome as plain AsyncCompletedEventArgs. A failed open arrives as
                // Error, and the userState given to OpenAsync comes back as UserState, so a
                // handler can tell which open request finished.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, so OpenCompleted handlers receive UserState as null for
        /// opens started this way.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on the first call, so later opens on the
        /// same client reuse the same three delegate objects instead of allocating new ones.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The argument order is begin step, input values (null here, as open needs none), end
            // step, completion step, then userState. InvokeAsync starts the open, runs OnEndOpen
            // when it finishes, and then posts OnOpenCompleted with the combined result.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Close counterpart of OnBeginOpen: inValues is unused, and BeginClose is reached through
        /// ICommunicationObject for the same reason as BeginOpen.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// A close failure is raised by EndClose here and travels through InvokeAsync into the
        /// Error passed to OnCloseCompleted.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing yields no values, so null is returned, just as OnEndOpen does for opening.
            return null;
        }
        
        /// <summary>
        /// This mirrors OnOpenCompleted. When CloseCompleted is null the close outcome is dropped, errors
        /// included; otherwise a close failure arrives as e.Error instead of being thrown.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                // As in OnOpenCompleted, the state is cast to the InvokeAsyncCompletedEventArgs
                // that InvokeAsync supplies once the end step has run.
                System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IPrinterService>.InvokeAsyncCompletedEventArgs)(state));
                // UserState carries whatever value the close request was started with; when the
                // close was started through CloseAsync() that value is null.
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the CloseAsync overload that takes a user state, passing null, so
        /// CloseCompleted handlers cannot tell closes started this way apart by UserState.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
    }
}
#pragma warning restore 1591
