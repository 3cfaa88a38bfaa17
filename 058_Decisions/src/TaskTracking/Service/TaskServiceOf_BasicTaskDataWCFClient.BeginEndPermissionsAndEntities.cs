/*
 * Exposes the asynchronous Begin/End form of a WCF service contract covering folder lookup and
 * creation, folder permission changes and queries for accounts and groups, and entity search and
 * retrieval. Every member explicitly implements ITaskServiceOf_BasicTaskData by passing its
 * arguments unchanged and in declared order to the same-named operation on the Channel that
 * ClientBase supplies, and by returning that call's result; no member keeps state, validates input
 * or caches anything. Each operation is a pair: the Begin method starts the call and returns an
 * IAsyncResult, and the caller must hand that same object to the matching End method on this
 * client to get the result or see the failure. Because the members are explicit implementations,
 * they can be called only through a reference typed as the interface. The EditorBrowsable Advanced
 * attribute hides them from IntelliSense when advanced members are hidden.
 */
namespace Decisions.TaskTracking.Service {
    
    
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
        
        /// <summary>
        /// Starts an asynchronous folder lookup keyed by a path string. The user context, path,
        /// callback and state go to the channel exactly as given. The IAsyncResult returned comes
        /// straight from the channel, so it belongs to this client and must be given back to
        /// EndGetFoldersByPath here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            // Nothing is checked before forwarding, so a null or empty path reaches the channel as
            // is. By the asynchronous pattern, the callback runs when the operation completes,
            // possibly on another thread, and asyncState is available to it through
            // IAsyncResult.AsyncState.
            return base.Channel.BeginGetFoldersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup started by BeginGetFoldersByPath and returns the SubFolderData
        /// array the channel produced. By the asynchronous pattern, this call blocks while the
        /// operation is still running and rethrows any failure it hit.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.SubFolderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFoldersByPath(System.IAsyncResult result) {
            // base.Channel is the contract proxy held by ClientBase. The result it returns is
            // passed on without filtering or wrapping.
            return base.Channel.EndGetFoldersByPath(result);
        }
        
        /// <summary>
        /// Starts creating a root folder. The caller supplies the folder id, name and behavior type
        /// as three strings, so the id travels with the request instead of being produced by this
        /// method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
            // The three string arguments share one type, so if two are swapped the call still
            // compiles and sends the wrong values. The order here must match the interface
            // declaration.
            return base.Channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the channel yields for the created root folder. Success is known only
        /// once this call returns without an exception, so it must be made even if the string is
        /// ignored.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndCreateRootFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateRootFolder(result);
        }
        
        /// <summary>
        /// Same request as root-folder creation with one more string, parentFolderId, placed after
        /// the behavior type. All four leading strings share a type, so a reordered argument still
        /// compiles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginCreateSubFolder and returns its string result. Pass only the IAsyncResult
        /// from that Begin call, because by the asynchronous pattern an End method accepts only
        /// results from its own Begin method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndCreateSubFolder(System.IAsyncResult result) {
            return base.Channel.EndCreateSubFolder(result);
        }
        
        /// <summary>
        /// Starts adding a FolderPermission for one account on one folder. The folder and account
        /// ids are plain strings and are not looked up here, so an unknown id is caught, if at all,
        /// only by the channel's operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            // The argument order is folderId, then accountId, then the permission. Both ids are
            // strings, so swapping them compiles but sends each id in the other's place.
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but it must still be called, because this is where a failed add becomes
        /// an exception. If it is skipped, such a failure goes unseen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndAddAccountPermission(System.IAsyncResult result) {
            // There is no return value to pass on. The channel call is made only for its
            // completion and any exception it raises.
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of BeginAddAccountPermission. It takes the same argument order, with
        /// groupId in place of accountId and the FolderPermission last before the callback.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group permission add. Like the other void End methods in this class, its
        /// only observable output is an exception when the operation failed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Starts revoking an account's permission on a folder. Unlike add and set, no
        /// FolderPermission is sent, so the request names only the folder and the account.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the account revoke. Call it once for each BeginRevokeAccountPermission so that the
        /// outcome is observed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group form of the revoke. It takes folderId then groupId, both strings, with no
        /// permission value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginRevokeGroupPermission. It returns normally on success and raises the
        /// operation's failure otherwise.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Starts setting an account's permission with exactly the same parameters as
        /// BeginAddAccountPermission. The difference between add and set lies only in which channel
        /// operation is invoked, not in anything this method does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the account set. The method is void, so success is signalled only by returning
        /// without an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Starts setting a group's permission on a folder, forwarding folderId, groupId and the
        /// FolderPermission in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetGroupPermission. Any fault raised by the operation surfaces here and
        /// not in the Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Starts reading the permission recorded for one account on a folder identified by id. The
        /// ByPath variant further down sends a path string in place of the folder id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission value decoded from the reply for the account read. It waits
        /// first if the operation has not yet finished.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Starts the effective-permission read for an account. It is a separate channel operation
        /// with the same parameters as BeginGetAccountPermission, so the choice between them is
        /// made by which method is called, not by an argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission from the effective read. It is the same enum type as the
        /// direct read, so the two results can be compared without conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Starts reading a group's permission on a folder by id. Its shape matches the account
        /// version, with groupId in place of accountId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetGroupPermission and returns its FolderPermission unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Starts the effective-permission read for a group on a folder identified by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group's effective FolderPermission, rethrowing any failure of the operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Starts listing the users that hold a given FolderPermission on a folder, returning full
        /// Account records. The IDs variant that follows takes identical arguments but yields only
        /// strings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array produced for BeginGetAllUsersWithAccess. No filtering is done
        /// here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Starts the identifier-only form of the users-with-access query, with the same folder id
        /// and FolderPermission arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for BeginGetAllUsersIDsWithAccess.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Starts the effective form of the users-with-access query. It has the same parameters as
        /// the non-effective form but invokes a different channel operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the effective users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Starts the effective users-with-access query in its identifier-only form.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for the effective users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Starts listing the effective users of a folder. There is no FolderPermission parameter,
        /// so only the user context and folder id are sent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array from BeginGetAllEffectiveUsers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllEffectiveUsers, taking the same folder id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids from BeginGetAllEffectiveUsersIDs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Starts listing the groups that hold a FolderPermission on a folder. Results arrive as
        /// Group records, a different element type from the Account records of the user queries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array from BeginGetAllGroupsWithAccess.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Identifier-only form of the groups-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group ids for BeginGetAllGroupsIDsWithAccess.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Starts listing the groups of a folder given only its id, with no permission argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array from BeginGetAllGroups.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllGroups.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids from BeginGetAllGroupsIDs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Starts listing the users of a folder given only its id, with no permission argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array from BeginGetAllUsers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllUsers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids from BeginGetAllUsersIDs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// First of the path-keyed reads. It matches BeginGetAccountPermission except that the
        /// folder is named by a path string instead of an id. Both are strings, so passing an id
        /// where a path is expected still compiles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the account's FolderPermission for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetAccountEffectivePermission, taking path then accountId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the account's effective FolderPermission for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetGroupPermission, taking path then groupId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group's FolderPermission for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetGroupEffectivePermission.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group's effective FolderPermission for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderPermission Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetAllUsersWithAccess. It sends a path and a FolderPermission
        /// and yields Account records.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the path-keyed users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only, path-keyed form of the users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for the path-keyed users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of the effective users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the path-keyed effective users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only, path-keyed form of the effective users-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for that path-keyed effective query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetAllEffectiveUsers, with no permission argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllEffectiveUsersByPath.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for the effective users of the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of the groups-with-access query. It sends a path and a FolderPermission
        /// and yields Group records.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array for the path-keyed groups-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only, path-keyed form of the groups-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group ids for the path-keyed groups-with-access query.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetAllGroups.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Group[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllGroupsByPath.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group ids for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path-keyed form of BeginGetAllUsers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Accounts.Account[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of BeginGetAllUsersByPath.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the user ids for the folder named by path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Starts an entity search with thirteen filter arguments after the user context. Several
        /// adjacent parameters share a type: four nullable DateTime values, four bools, and text
        /// alongside id strings. A reordered call can therefore compile and still send wrong
        /// filters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            // The arguments are forwarded in the declared order. Nullable values and arrays, null
            // included, pass through untouched, so any meaning of an unset filter is decided by
            // the channel's operation.
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array produced by BeginSearchEntities.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Same filters as BeginSearchEntities, plus a desiredResultCount int placed after
        /// folderSearchType. The count is not range-checked here, so zero or a negative value
        /// reaches the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            // Every argument is forwarded in declared order. If a filter parameter is added to the
            // interface, this call and the matching one in BeginSearchEntities must be kept in
            // step by hand.
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a PlatformEntityData array, a different element type from EndSearchEntities, so
        /// the results of the two searches are not interchangeable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Starts resolving a SystemFolder enum value to a folder id string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns that id as a string, the same type as the folderId and folderID parameters of
        /// the other operations in this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Starts fetching view data for a folder by id, sending an EntityActionType array along
        /// with it. The array is forwarded as given, null or empty included.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single FolderViewData object produced for the folder.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.FolderViewData Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Starts fetching one entity header by its id string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one EntityHeaderData, not an array, for the requested id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.Data.ORMapper.EntityHeaderData Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Starts fetching several entities in one call. The parameter is named entityID but is a
        /// string array, and it is forwarded as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array for BeginGetEntitiesEnsuringPermission.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.Data.ORMapper.EntityHeaderData[] Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// Starts listing the entities in a folder, sending an EntityTypeInfo array and a
        /// desiredCount int. Neither is checked here, so empty arrays and zero or negative counts
        /// pass through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            // The parameter folderid is lower-case here, unlike folderID in
            // BeginGetFolderViewData. Only position matters for the forwarded call.
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single EntitySearchReturn object rather than an array, unlike the search
        /// methods above. This End call also blocks until completion and rethrows any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
    }
}
