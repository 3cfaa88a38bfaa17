/*
 * Forwards each asynchronous operation of the software service contract to the WCF channel proxy
 * that ClientBase holds, using the Begin/End pair pattern. Each Begin method passes its arguments,
 * a completion callback and a caller state object to the Begin operation of the same name on
 * base.Channel, then returns the IAsyncResult that tracks the call. The matching End method takes
 * that same IAsyncResult and returns the reply, or raises any fault the call produced. No method
 * checks, copies or changes its arguments or results, and the class keeps no state of its own
 * beyond the channel owned by the base class. Every member is an explicit interface
 * implementation, so callers can reach these methods only through an ISoftwareService reference.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class SoftwareServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.ISoftwareService>, Decisions.Tasks.Service.CMDB.ISoftwareService {
        /// <summary>
        /// This is an explicit interface implementation, so the method does not show on a
        /// SoftwareServiceWCFClient variable; cast to ISoftwareService first. folderId and
        /// accountId go to the channel as given, so a null or empty id reaches the service
        /// unchanged and is not caught here. The callback runs when the call completes. asyncState
        /// comes back as the AsyncState of the returned IAsyncResult, which lets one callback tell
        /// several pending calls apart.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Pass in the IAsyncResult returned by BeginGetAccountPermission on this same client; a
        /// result from any other Begin method does not belong to this operation. If the call is
        /// still running, End waits for it. Calling End from inside the callback does not block,
        /// because the call has already completed by then. A fault from the service surfaces here
        /// as an exception, not in the Begin call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAccountPermission(IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// The inputs match BeginGetAccountPermission exactly. The two differ only in which channel
        /// operation they invoke, so any difference in the returned permission is decided by the
        /// service.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission reply exactly as the channel delivers it. No merging or
        /// adjustment happens on the client side.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAccountEffectivePermission(IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Takes a group id where the account version takes an account id. Apart from that, the
        /// call is forwarded the same way, argument for argument.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Like the other End methods, call this exactly once for each Begin call so that the
        /// pending operation completes and any fault is observed.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetGroupPermission(IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginGetAccountEffectivePermission. The same three inputs are
        /// forwarded unchanged in the same order.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission from the channel unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetGroupEffectivePermission(IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// The permission value is sent to the service as a query parameter. The client does no
        /// filtering of its own against it.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array straight from the channel. Nothing here turns a null reply
        /// into an empty array, so callers that iterate the result should allow for either.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersWithAccess(IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Takes the same inputs as BeginGetAllUsersWithAccess. Its End method returns string[]
        /// rather than Account[].
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// The string array is returned as received. Its order and any duplicates are whatever the
        /// service sends.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersIDsWithAccess(IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Same argument shape as BeginGetAllUsersWithAccess, but the call goes to the
        /// effective-users operation on the channel.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] unchanged from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersWithAccess(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// The string-id form of the effective-users-with-access query. The folder id and
        /// permission are forwarded untouched.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the id array as received, with no null-to-empty handling.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersIDsWithAccess(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// This call has no permission argument: only the user context and folder id are sent along
        /// with the callback and state.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array from the channel without post-processing.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsers(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllEffectiveUsers, with the same two inputs.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns string[] as delivered by the channel.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersIDs(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group version of the with-access query. It takes a folder id and a FolderPermission, and
        /// its End method returns Group[].
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] straight from the channel. Null and empty replies pass through as they
        /// arrive.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsWithAccess(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Forwards the same folder id and permission as BeginGetAllGroupsWithAccess. Its End
        /// method yields string ids instead of Group objects.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group id strings unchanged.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsIDsWithAccess(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// This call has no permission filter argument, only the user context and folder id.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] from the channel unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroups(IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// The id-only counterpart of BeginGetAllGroups, with identical inputs.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns string[] as received.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsIDs(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// This call takes only the folder id, like BeginGetAllGroups, and its End method returns
        /// Account[].
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsers(IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllUsers.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the user id strings as delivered.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersIDs(IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// The ByPath methods begin here. Each one mirrors the folder-id method of the same name,
        /// but sends a path string in the folder-id position. The client does not parse, trim or
        /// normalise the path, so its accepted format is set entirely by the service.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission for the path-based query unchanged. Its End/Begin pairing
        /// rule is the same as for the folder-id version.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAccountPermissionByPath(IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAccountPermissionByPath, but the call is routed to the
        /// effective-permission operation.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission reply as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAccountEffectivePermissionByPath(IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Group form of the path-based permission query. The path and group id are forwarded in
        /// that order.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns FolderPermission unchanged from the channel.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetGroupPermissionByPath(IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-based counterpart of BeginGetGroupEffectivePermission.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the effective group permission reply unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetGroupEffectivePermissionByPath(IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// The path and permission are both sent as query parameters. Nothing is filtered or
        /// checked before the call.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] from the channel as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersWithAccessByPath(IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAllUsersWithAccessByPath, and its End method returns string ids.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns string[] unchanged.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersIDsWithAccessByPath(IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-based effective-users-with-access query. The arguments are forwarded in declared
        /// order.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] as delivered.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersWithAccessByPath(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// The id-only form of the path-based effective-users-with-access query.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the id strings unchanged.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersIDsWithAccessByPath(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// This call takes only a path, with no permission argument.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersByPath(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllEffectiveUsersByPath.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns string[] as received.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllEffectiveUsersIDsByPath(IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Group query by path, filtered by the permission parameter that is sent to the service.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsWithAccessByPath(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Same inputs as BeginGetAllGroupsWithAccessByPath, and its End method returns ids.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group id strings unchanged.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsIDsWithAccessByPath(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// This call takes only a path and no permission filter.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsByPath(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllGroupsByPath.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns string[] unchanged.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllGroupsIDsByPath(IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// The path-based version of BeginGetAllUsers.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] from the channel unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersByPath(IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// The id-only form of BeginGetAllUsersByPath.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the user id strings as delivered.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllUsersIDsByPath(IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Fourteen search arguments, plus the callback and state, are forwarded by position in the
        /// declared order. If the interface reorders them, this call must be changed to match;
        /// several are bool or DateTime? values that would still compile if swapped. Null for any
        /// nullable date or for folderSearchType is passed through unchanged, as are null or empty
        /// entityType and tags arrays.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<DateTime> createdBefore, System.Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<DateTime> updatedAfter, System.Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array produced by the service search. It is neither sorted
        /// nor trimmed here.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndSearchEntities(IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Takes the same fourteen arguments as BeginSearchEntities, followed by
        /// desiredResultCount. The count is not range-checked here, so zero or negative values
        /// reach the service as given.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<DateTime> createdBefore, System.Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<DateTime> updatedAfter, System.Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns PlatformEntityData[] unchanged. The number of items depends on the service, and
        /// this method does not cut the array to desiredResultCount.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndSearchPlatformEntity(IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Sends a SystemFolder value rather than an id. The folder id comes back as a string from
        /// the End method.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folder id string from the channel unchanged.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetSystemFolderID(IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// The actionTypes array is passed through as is, including null.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderViewData object as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetFolderViewData(IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Looks up a single entity by its id string. An unknown or empty id goes to the service
        /// unchanged.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one EntityHeaderData reply. Whether a missing entity gives null or a fault is
        /// decided by the service.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetEntityByID(IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Sends the whole id array in one call instead of one call per id.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData[] as delivered. The shown code does not guarantee that its
        /// order or length matches the id array that was sent.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetEntitiesEnsuringPermission(IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// desiredCount and the typeNames array are forwarded without checks.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntitySearchReturn wrapper unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetEntitiesForFolder(IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Like BeginGetEntitiesForFolder, but also sends an ElementType array. Both arrays are
        /// passed by position.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntitySearchReturn from the channel unchanged.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetElementRegistrationEntitiesForFolder(IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// The type is named by a plain string, which is sent without checking.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns object[], so the elements have no static type at this level, and callers must
        /// test or cast each one.
        /// </summary>
        object[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetTypeEntities(IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Sends only the folder id, and the answer arrives later as a bool.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool reply from the channel.
        /// </summary>
        bool Decisions.Tasks.Service.CMDB.ISoftwareService.EndHasSubFoldersInTree(IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up an action by the unique name string, forwarded as given.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the BaseActionType reply unchanged. It may be a derived type, which callers can
        /// test.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetActionByUniqueName(IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Sends only the user context. The service decides which folders are returned.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Folder[] as received.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetMyRecentFolders(IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// This and the next three pairs name the context parameter context rather than
        /// userContext. It is forwarded the same way. name, description, parentFolderID and the
        /// Software data go to the service unchanged.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Software data, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sends back for the create call.
        /// </summary>
        string Decisions.Tasks.Service.CMDB.ISoftwareService.EndCreate(IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Reads the Software data for the folder entity id.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Software object as deserialized from the reply.
        /// </summary>
        Software Decisions.Tasks.Service.CMDB.ISoftwareService.EndFetchData(IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Requests the delete. The operation finishes only when the service completes it, which
        /// this method does not wait for.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it must still be called: this is where a failed delete surfaces as
        /// an exception, and where the pending call is completed.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ISoftwareService.EndDeleteFolderWithData(IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends the folder entity id and the Software data to be saved.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Software data, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. Calling it is the only way to learn whether the save failed.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ISoftwareService.EndSaveFolderWithData(IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// Requests every Software record with only the user context as input.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSoftware(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Software[] unchanged. Null and empty replies pass through.
        /// </summary>
        Software[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllSoftware(IAsyncResult result) {
            return base.Channel.EndGetAllSoftware(result);
        }
        
        /// <summary>
        /// Has the same single input as BeginGetAllSoftware, but its End method returns titles as
        /// strings.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginGetAllSoftwareTitles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSoftwareTitles(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the title strings as received.
        /// </summary>
        string[] Decisions.Tasks.Service.CMDB.ISoftwareService.EndGetAllSoftwareTitles(IAsyncResult result) {
            return base.Channel.EndGetAllSoftwareTitles(result);
        }
        
        /// <summary>
        /// Sends one Software object to be added.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginAddSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSoftware(userContext, software, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. Call it to complete the add and to observe any fault.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ISoftwareService.EndAddSoftware(IAsyncResult result) {
            base.Channel.EndAddSoftware(result);
        }
        
        /// <summary>
        /// Eleven values plus the callback and state are forwarded by position. Most are strings,
        /// so swapping two arguments still compiles; keep this call in line with the interface
        /// order. cost and isOpenSource are sent without checks.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginAddNewSoftwareTitle(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string title, string manufacturer, string name, string verison, string assetTag, string serialNumber, string operatingSystem, string osVerison, decimal cost, bool isOpenSource, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddNewSoftwareTitle(userContext, title, manufacturer, name, verison, assetTag, serialNumber, operatingSystem, osVerison, cost, isOpenSource, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the add-title call. Any fault raised by the service surfaces here.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ISoftwareService.EndAddNewSoftwareTitle(IAsyncResult result) {
            base.Channel.EndAddNewSoftwareTitle(result);
        }
        
        /// <summary>
        /// Sends the Software object to delete.
        /// </summary>
        IAsyncResult Decisions.Tasks.Service.CMDB.ISoftwareService.BeginDeleteSoftware(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software, AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSoftware(userContext, software, callback, asyncState);
        }
        
        /// <summary>
        /// Has no return value. It must be paired with BeginDeleteSoftware so that the call
        /// completes and any fault is observed.
        /// </summary>
        void Decisions.Tasks.Service.CMDB.ISoftwareService.EndDeleteSoftware(IAsyncResult result) {
            base.Channel.EndDeleteSoftware(result);
        }
    }
}
