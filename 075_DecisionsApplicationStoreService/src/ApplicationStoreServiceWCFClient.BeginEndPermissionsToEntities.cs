/*
 * Exposes the service contract's asynchronous operations as Begin/End pairs in the classic .NET
 * asynchronous programming model. Each pair is an explicit interface implementation that passes
 * its arguments unchanged to the typed channel proxy from the WCF ClientBase. The operations cover
 * account and group permissions on folders, listing users and groups by folder id or by path,
 * entity searches, folder and entity lookups, and creating an application store entry. A caller
 * starts an operation with a Begin method, which returns an IAsyncResult and later invokes the
 * AsyncCallback it was given. The caller then hands that same IAsyncResult to the matching End
 * method to get the result or surface the failure; nothing is stored here besides the channel.
 */
#pragma warning disable 1591

namespace Decisions.ApplicationStore.Service.AppStore {
    
    public partial class ApplicationStoreServiceWCFClient : System.ServiceModel.ClientBase<IApplicationStoreService>, IApplicationStoreService {
        
        /// <summary>
        /// As an explicit implementation, this is reachable only through a reference typed as
        /// IApplicationStoreService, not through the client class itself. The arguments go across
        /// in the contract's positional order. folderId and accountId are both strings, so swapping
        /// them would still compile but would address the wrong entity. The callback runs once the
        /// call completes, and asyncState comes back as AsyncState on the returned IAsyncResult.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            // ClientBase creates the underlying proxy on first access to Channel if it does not
            // exist yet. Every method in this class reaches the service only through that
            // property.
            return base.Channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Pass this only the IAsyncResult returned by BeginAddAccountPermission on this same
        /// client. In this pattern, End waits if the call has not finished and rethrows any fault
        /// or communication error. Even though the operation returns nothing, End still has to be
        /// called to observe whether it failed.
        /// </summary>
        void IApplicationStoreService.EndAddAccountPermission(System.IAsyncResult result) {
            base.Channel.EndAddAccountPermission(result);
        }
        
        /// <summary>
        /// Same shape as the account version above, with a group id in place of the account id.
        /// Both identifiers are plain strings, so the compiler cannot catch a mix-up between an
        /// account id and a group id.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group grant. An exception from the service or the transport appears here,
        /// not from the Begin call.
        /// </summary>
        void IApplicationStoreService.EndAddGroupPermission(System.IAsyncResult result) {
            base.Channel.EndAddGroupPermission(result);
        }
        
        /// <summary>
        /// Revoke carries no FolderPermission argument, only the folder and the account it applies
        /// to. The callback signature and asyncState handling are the same as for the other Begin
        /// methods.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Void like the other write operations. Calling End is the only way to learn whether the
        /// revoke reached the service successfully.
        /// </summary>
        void IApplicationStoreService.EndRevokeAccountPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of the account revoke, sending the folder id and group id in that
        /// order.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRevokeGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        void IApplicationStoreService.EndRevokeGroupPermission(System.IAsyncResult result) {
            base.Channel.EndRevokeGroupPermission(result);
        }
        
        /// <summary>
        /// Takes exactly the same argument list as BeginAddAccountPermission. The client sends the
        /// two identically, so only the operation invoked on the channel tells them apart; any
        /// difference in effect lies with the service.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the account set operation. A failure is raised here when End is called.
        /// </summary>
        void IApplicationStoreService.EndSetAccountPermission(System.IAsyncResult result) {
            base.Channel.EndSetAccountPermission(result);
        }
        
        /// <summary>
        /// Group counterpart of the set operation, with the same parameter types and order as
        /// BeginAddGroupPermission.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        void IApplicationStoreService.EndSetGroupPermission(System.IAsyncResult result) {
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Begin only starts the query. The FolderPermission value it asks for becomes available
        /// solely through EndGetAccountPermission.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission read from the reply. Calling this before completion blocks
        /// the calling thread until the reply arrives or the call fails.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetAccountPermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Takes the same inputs as BeginGetAccountPermission but invokes a separate operation on
        /// the channel. The two can return different values for the same folder and account,
        /// depending on the service.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// The value returned here is produced by the service for the effective query; the client
        /// does not combine or adjust it.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetAccountEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Reads a group's permission on a folder, sending the folder id followed by the group id.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group permission read and yields the service's FolderPermission value.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetGroupPermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Effective-permission query for a group, with the same argument order as
        /// BeginGetGroupPermission.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetGroupEffectivePermission(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// The permission argument travels with the folder id to the service, which chooses the
        /// accounts to return. No filtering happens on the client side.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// The Account array is deserialized from the service reply. Changing its elements or the
        /// array itself does not affect anything on the service.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Same query inputs as BeginGetAllUsersWithAccess. The matching End returns the accounts
        /// as an array of id strings rather than Account objects.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the id strings from the reply. Use this form when only identifiers are needed,
        /// rather than full Account objects.
        /// </summary>
        string[] IApplicationStoreService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Effective variant of the users-with-access query, taking the same folder id and
        /// permission arguments.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the effective users-with-access query and returns the Account array from the
        /// reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// Id-only form of the effective users-with-access query.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for the effective users-with-access query.
        /// </summary>
        string[] IApplicationStoreService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Takes no permission argument, only the user context and the folder id. The result covers
        /// whatever the service counts as effective users of that folder.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the effective-users query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllEffectiveUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Id-only counterpart of BeginGetAllEffectiveUsers.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group listing filtered by a FolderPermission, mirroring BeginGetAllUsersWithAccess but
        /// yielding Group objects at End.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array deserialized from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IApplicationStoreService.EndGetAllGroupsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Id-only form of the groups-with-access query, with the same folder and permission
        /// inputs.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unfiltered group listing for a folder, sending only the context and folder id.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the groups for the folder as Group objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IApplicationStoreService.EndGetAllGroups(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllGroupsIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Unfiltered user listing for a folder, with the same argument pattern as
        /// BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folder's users as Account objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllUsers(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllUsers.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllUsersIDs(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// Starts the ByPath family, which names the folder by a path string instead of a folder
        /// id. Apart from that first string argument, the forwarding matches the id-based method of
        /// the same name. Passing a folder id as the path, or the reverse, still compiles.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the path-based account permission read and returns its FolderPermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetAccountPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-based form of BeginGetAccountEffectivePermission.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the effective FolderPermission for the account at the given path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-based form of BeginGetGroupPermission.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group's FolderPermission for the folder at the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetGroupPermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-based form of BeginGetGroupEffectivePermission.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group's effective FolderPermission for the path.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IApplicationStoreService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-based users-with-access query. The permission argument is sent after the path, as
        /// in the id-based form.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the path-based users-with-access query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Id-only form of the path-based users-with-access query.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string ids for the path-based users-with-access query.
        /// </summary>
        string[] IApplicationStoreService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-based form of the effective users-with-access query.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the path-based effective users-with-access query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Id-only form of the path-based effective users-with-access query.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-based effective-users query, which takes no permission filter.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Account array for the path-based effective-users query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllEffectiveUsersByPath.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path-based groups-with-access query, taking the same permission filter as the id-based
        /// form.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array for the path-based groups-with-access query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IApplicationStoreService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Id-only form of the path-based groups-with-access query.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Unfiltered path-based group listing.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folder's groups as Group objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IApplicationStoreService.EndGetAllGroupsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllGroupsByPath.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Unfiltered path-based user listing.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folder's users as Account objects.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IApplicationStoreService.EndGetAllUsersByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// Id-only form of BeginGetAllUsersByPath.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        string[] IApplicationStoreService.EndGetAllUsersIDsByPath(System.IAsyncResult result) {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Takes fourteen contract arguments plus the callback and state. Several neighbours share
        /// a type: excludeHidden and searchDescription are both bool, and createdBefore and
        /// createdAfter are both nullable DateTime. The same holds for createdByMe and
        /// lastUpdatedByMe, and for updatedAfter and notUpdatedAfter. Transposing any of these
        /// pairs compiles silently. Nullable filters left null are sent as null, while the bool
        /// flags always carry a value.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// The search results come back as EntityHeaderData records deserialized from the reply.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IApplicationStoreService.EndSearchEntities(System.IAsyncResult result) {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Has the same fourteen search arguments in the same order as BeginSearchEntities. It adds
        /// desiredResultCount, forwarded after folderSearchType and before the callback, and
        /// invokes a different operation. Its End returns PlatformEntityData rather than
        /// EntityHeaderData.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PlatformEntityData array for the platform entity search.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IApplicationStoreService.EndSearchPlatformEntity(System.IAsyncResult result) {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Takes a SystemFolder value instead of an id or path. The folder's id arrives only
        /// through EndGetSystemFolderID.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the folder id string from the reply. It can be used as the folderId argument to
        /// the id-based methods above.
        /// </summary>
        string IApplicationStoreService.EndGetSystemFolderID(System.IAsyncResult result) {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Sends the folder id together with an array of EntityActionType values. Both are passed
        /// through as given.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single FolderViewData object for the folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IApplicationStoreService.EndGetFolderViewData(System.IAsyncResult result) {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Looks up one entity by its id string.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single EntityHeaderData from the reply.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData IApplicationStoreService.EndGetEntityByID(System.IAsyncResult result) {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Sends an array of entity ids in one call rather than one request per id. The End method
        /// returns an EntityHeaderData array in place of a single record.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the EntityHeaderData array from the ensuring-permission lookup.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IApplicationStoreService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// desiredCount is passed through unchanged as an int after the type filter. Any limit it
        /// implies is applied by the service, not here.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// The result is a single EntitySearchReturn object rather than an array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IApplicationStoreService.EndGetEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Like BeginGetEntitiesForFolder, but with an extra ElementType array sent between the
        /// entity types and desiredCount.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Also returns an EntitySearchReturn for the folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IApplicationStoreService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Takes a type name as a plain string, with no compile-time link to any CLR type.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an untyped object array. Callers must cast each element to whatever type they
        /// expect from the reply.
        /// </summary>
        object[] IApplicationStoreService.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Asks about the subtree under one folder id; the answer arrives as a bool at End.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool from the reply. A failed call throws here rather than returning false.
        /// </summary>
        bool IApplicationStoreService.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up an action by a unique name string, not by id.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a BaseActionType deserialized from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType IApplicationStoreService.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// The only operation here that takes nothing but the user context. Which folders count as
        /// recent depends on that context and the service.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an array of Folder objects from the reply.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IApplicationStoreService.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// Unlike the other methods, the context parameter here is named context rather than
        /// userContext. The arguments go out in the order name, description, parentFolderID, then
        /// the ApplicationStoreData payload.
        /// </summary>
        System.IAsyncResult IApplicationStoreService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, ApplicationStoreData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the create operation. A failure to create is raised as an
        /// exception from this call.
        /// </summary>
        string IApplicationStoreService.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
    }
}
#pragma warning restore 1591
