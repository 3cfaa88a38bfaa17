/*
 * Provides the asynchronous Begin/End side of a WCF client for IIPPhoneService. Every interface
 * member in the region passes its arguments unchanged to base.Channel, the proxy that ClientBase
 * builds for the contract, and returns whatever that proxy returns. The calls cover folder and
 * group permissions, user and group listings by folder ID or by path, entity searches and lookups,
 * and create, fetch, save and delete of IPPhone folder data. Each Begin call starts a request and
 * returns an IAsyncResult that must later go to the matching End call, which returns the result or
 * rethrows the failure. The private open helpers have the shapes of ClientBase's InvokeAsync
 * delegates and report completion through OpenCompleted.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ComponentModel;
using System.ServiceModel.Description;
using System.Security;
using System.ServiceModel.Dispatcher;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    ///  This is a simplified client which handle calls to the service IIPPhoneService
    /// </summary>
    public partial class IPPhoneServiceWCFClient : System.ServiceModel.ClientBase<IIPPhoneService>, IIPPhoneService
    {
        
        #region IIPPhoneService Members
        
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IIPPhoneService
        /// reference and not on the client instance itself. The same holds for every Begin and End
        /// member in this region. Begin methods follow the Begin/End asynchronous pattern: they
        /// return at once with an IAsyncResult, and the request completes later on the channel.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState)
        {
            // callback and asyncState go through untouched. The callback runs when the call
            // completes, and asyncState comes back as IAsyncResult.AsyncState, so callers can
            // carry their own context into the callback without closures.
            return base.Channel.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the exact IAsyncResult returned by BeginSetGroupPermission on this client.
        /// A result from another Begin method or another client does not match the pending
        /// operation.
        /// </summary>
        void IIPPhoneService.EndSetGroupPermission(System.IAsyncResult result)
        {
            // There is no return value, but this call still has to be made. Under the Begin/End
            // pattern, service faults and communication errors from the call are thrown here. If
            // the operation has not finished yet, the call blocks until it does.
            base.Channel.EndSetGroupPermission(result);
        }
        
        /// <summary>
        /// Asks for the permission held by one account on one folder. folderId and accountId are
        /// both plain strings, so swapping them still compiles and sends the wrong values.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            // Nothing is checked on the client side; null or empty identifiers are forwarded as
            // they are, and the service decides what they mean.
            return base.Channel.BeginGetAccountPermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission value from the completed call. Any failure is thrown here
        /// rather than returned.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetAccountPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountPermission(result);
        }
        
        /// <summary>
        /// Has exactly the same parameter list as BeginGetAccountPermission. Only the operation
        /// name differs, so confusing the two compiles cleanly and queries a different operation.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Pair this only with BeginGetAccountEffectivePermission. Passing the result of
        /// BeginGetAccountPermission would not match this operation even though both return
        /// FolderPermission.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetAccountEffectivePermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountEffectivePermission(result);
        }
        
        /// <summary>
        /// Group counterpart of the account permission query. It takes groupId where that one takes
        /// accountId, and all other parameters keep the same order.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the group permission call and returns its FolderPermission. Any fault from the
        /// service is thrown here.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetGroupPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupPermission(result);
        }
        
        /// <summary>
        /// Same shape as BeginGetGroupPermission; the operation name is the only difference between
        /// the two.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission produced by the effective group query started above.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetGroupEffectivePermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupEffectivePermission(result);
        }
        
        /// <summary>
        /// Unlike the single-permission queries, this takes a FolderPermission as an input filter,
        /// placed between folderId and the callback, and returns a list instead of one value.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns full Account objects. The IDs variant below takes the same arguments but returns
        /// only string identifiers, which is the lighter choice when only the identifiers are
        /// needed.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllUsersWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersWithAccess(result);
        }
        
        /// <summary>
        /// Same arguments as BeginGetAllUsersWithAccess. The result type, string[] instead of
        /// Account[], is what sets the two apart.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the identifier strings from the completed call, in whatever order the service
        /// sent them.
        /// </summary>
        string[] IIPPhoneService.EndGetAllUsersIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// Same parameters and result type as BeginGetAllUsersWithAccess; only the operation name
        /// on the channel differs.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the effective-user query with a permission filter and returns its Account array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
        }
        
        /// <summary>
        /// The identifier-only form of the effective-user query with a permission filter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Must be paired with BeginGetAllEffectiveUsersIDsWithAccess, not with the non-effective
        /// IDs call, even though both return string[].
        /// </summary>
        string[] IIPPhoneService.EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
        }
        
        /// <summary>
        /// This takes no permission argument, unlike the WithAccess forms. The channel call
        /// therefore carries only the context and the folder.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] for the unfiltered effective-user call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllEffectiveUsers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsers(result);
        }
        
        /// <summary>
        /// Identifier-only form of the unfiltered effective-user call.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the strings produced by BeginGetAllEffectiveUsersIDs.
        /// </summary>
        string[] IIPPhoneService.EndGetAllEffectiveUsersIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDs(result);
        }
        
        /// <summary>
        /// Group listing with a permission filter. It mirrors BeginGetAllUsersWithAccess but yields
        /// Group objects instead of Account objects.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the Group array from the filtered group query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IIPPhoneService.EndGetAllGroupsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsWithAccess(result);
        }
        
        /// <summary>
        /// Identifier-only form of the filtered group query. It returns string[] like the user ID
        /// calls, so the caller has to remember these strings identify groups, not accounts.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the filtered group ID query.
        /// </summary>
        string[] IIPPhoneService.EndGetAllGroupsIDsWithAccess(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsWithAccess(result);
        }
        
        /// <summary>
        /// Unfiltered group listing for a folder; it has no permission parameter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] for the unfiltered group call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IIPPhoneService.EndGetAllGroups(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroups(result);
        }
        
        /// <summary>
        /// Identifier-only form of the unfiltered group listing.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the group identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllGroupsIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDs(result);
        }
        
        /// <summary>
        /// Unfiltered user listing for a folder, taking the same arguments as BeginGetAllGroups.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] for the unfiltered user call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllUsers(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsers(result);
        }
        
        /// <summary>
        /// Identifier-only form of the unfiltered user listing.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the user identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllUsersIDs(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDs(result);
        }
        
        /// <summary>
        /// First of the ByPath family. Each ByPath call takes a path string where its counterpart
        /// above takes folderId and keeps the same result type. Moving a caller from IDs to paths
        /// therefore changes only the string argument and the method name.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Same result contract as EndGetAccountPermission, for the path-addressed call.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetAccountPermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of the effective account permission query; path and accountId are
        /// both strings and are easy to swap.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission for the path-addressed effective account query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetAccountEffectivePermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAccountEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of the group permission query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission from BeginGetGroupPermissionByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetGroupPermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupPermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of the effective group permission query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the FolderPermission from BeginGetGroupEffectivePermissionByPath.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderPermission IIPPhoneService.EndGetGroupEffectivePermissionByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetGroupEffectivePermissionByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of the user listing with a permission filter; the permission stays
        /// in third position.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] for the path-addressed filtered user query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllUsersWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only, path-addressed form of the filtered user listing.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the user identifier strings for the path-addressed filtered query.
        /// </summary>
        string[] IIPPhoneService.EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-addressed form of the effective-user listing with a permission filter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] for that query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of the path-addressed, filtered effective-user query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-addressed effective-user listing without a permission filter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] for that query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllEffectiveUsersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of that query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Path-addressed group listing with a permission filter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] for that query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IIPPhoneService.EndGetAllGroupsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of that query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its group identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
        }
        
        /// <summary>
        /// Path-addressed group listing without a filter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Group[] for that query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Group[] IIPPhoneService.EndGetAllGroupsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of that query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its group identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllGroupsIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllGroupsIDsByPath(result);
        }
        
        /// <summary>
        /// Path-addressed user listing without a filter.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns Account[] for that query.
        /// </summary>
        TorveNor.ServiceLayer.Services.Accounts.Account[] IIPPhoneService.EndGetAllUsersByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersByPath(result);
        }
        
        /// <summary>
        /// Identifier-only form of that query.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns its user identifier strings.
        /// </summary>
        string[] IIPPhoneService.EndGetAllUsersIDsByPath(System.IAsyncResult result)
        {
            return base.Channel.EndGetAllUsersIDsByPath(result);
        }
        
        /// <summary>
        /// Forwards fourteen search arguments by position. Four bools sit next to each other
        /// (excludeHidden, searchDescription, createdByMe, lastUpdatedByMe), and so do four
        /// nullable DateTimes. Any reordering among same-typed arguments still compiles but changes
        /// the search. The Nullable parameters reach the channel as they are, so null is sent
        /// rather than turned into a default date.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState)
        {
            // Keep this argument order matched to the parameter list above. A mistake here cannot
            // be caught by the compiler because neighbouring arguments share types.
            return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
        }
        
        /// <summary>
        /// Returns EntityHeaderData records, a different element type from EndSearchPlatformEntity,
        /// even though the two searches take nearly the same inputs.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IIPPhoneService.EndSearchEntities(System.IAsyncResult result)
        {
            return base.Channel.EndSearchEntities(result);
        }
        
        /// <summary>
        /// Same fourteen filters as BeginSearchEntities, plus an int desiredResultCount placed just
        /// before the callback. The same ordering caution applies.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState)
        {
            // desiredResultCount is forwarded without a range check; zero or negative values go
            // straight to the service.
            return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns PlatformEntityData[] from the completed search.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IIPPhoneService.EndSearchPlatformEntity(System.IAsyncResult result)
        {
            return base.Channel.EndSearchPlatformEntity(result);
        }
        
        /// <summary>
        /// Selects the folder by a SystemFolder value rather than by an identifier, and produces a
        /// single string.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the completed call; any fault is thrown here.
        /// </summary>
        string IIPPhoneService.EndGetSystemFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetSystemFolderID(result);
        }
        
        /// <summary>
        /// Takes an array of EntityActionType alongside the folder ID; the array is sent as it is,
        /// including when it is null or empty.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a single FolderViewData object for the folder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.FolderViewData IIPPhoneService.EndGetFolderViewData(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderViewData(result);
        }
        
        /// <summary>
        /// Looks up one entity by an identifier string.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one EntityHeaderData, the single-item counterpart of the array returned by
        /// EndGetEntitiesEnsuringPermission.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData IIPPhoneService.EndGetEntityByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntityByID(result);
        }
        
        /// <summary>
        /// Takes an array of identifiers despite the singular parameter name entityID, and sends
        /// them in one call.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an EntityHeaderData array for the requested identifiers.
        /// </summary>
        TorveNor.Data.ORMapper.EntityHeaderData[] IIPPhoneService.EndGetEntitiesEnsuringPermission(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesEnsuringPermission(result);
        }
        
        /// <summary>
        /// Passes folder, type filters and an int desiredCount; note the lower-case folderid
        /// spelling used by the contract.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns an EntitySearchReturn wrapper rather than a bare array.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IIPPhoneService.EndGetEntitiesForFolder(System.IAsyncResult result)
        {
            return base.Channel.EndGetEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Like BeginGetEntitiesForFolder, but adds an ElementType array between the type filters
        /// and desiredCount.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same EntitySearchReturn type as EndGetEntitiesForFolder.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IIPPhoneService.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result)
        {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// Queries by a type name string.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// The result is typed only as object[], so callers have to cast each element themselves;
        /// nothing here checks the element types.
        /// </summary>
        object[] IIPPhoneService.EndGetTypeEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// Checks one folder and produces a bool.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns that bool once the call completes; a failed call throws here instead of
        /// returning false.
        /// </summary>
        bool IIPPhoneService.EndHasSubFoldersInTree(System.IAsyncResult result)
        {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// Looks up an action by its unique name string.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a BaseActionType; the concrete runtime type depends on what the service sends.
        /// </summary>
        TorveNor.ServiceLayer.Actions.BaseActionType IIPPhoneService.EndGetActionByUniqueName(System.IAsyncResult result)
        {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// The only call here that takes nothing but the user context and the async pair.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a Folder array for that context.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] IIPPhoneService.EndGetMyRecentFolders(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// The IPPhone-specific operations name their first parameter context rather than
        /// userContext, but pass it in the same first position. name, description and
        /// parentFolderID are consecutive strings, so their order must be kept.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.Tasks.Service.CMDB.IPPhone data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string produced by the create operation; a failed create throws here.
        /// </summary>
        string IIPPhoneService.EndCreate(System.IAsyncResult result)
        {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// Fetches IPPhone data addressed by folderEntityID.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the IPPhone instance that the channel deserialised from the response.
        /// </summary>
        Decisions.Tasks.Service.CMDB.IPPhone IIPPhoneService.EndFetchData(System.IAsyncResult result)
        {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Deletes by folderEntityID and has no result.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// Still has to be called so that a failed delete surfaces as an exception instead of going
        /// unnoticed.
        /// </summary>
        void IIPPhoneService.EndDeleteFolderWithData(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// Sends a full IPPhone object for the given folderEntityID.
        /// </summary>
        System.IAsyncResult IIPPhoneService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.Tasks.Service.CMDB.IPPhone data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns nothing; this is the point where a save fault is thrown.
        /// </summary>
        void IIPPhoneService.EndSaveFolderWithData(System.IAsyncResult result)
        {
            base.Channel.EndSaveFolderWithData(result);
        }
        #endregion
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that ClientBase.InvokeAsync expects. inValues is
        /// ignored because opening takes no operation arguments.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // BeginOpen is reached through ICommunicationObject, which ClientBase implements
            // explicitly, so the cast is what makes the call compile.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape: it finishes the open, and a failure to open is
        /// thrown from EndOpen here.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result)
        {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no output values, so null is returned in place of a results array.
            return null;
        }
        
        private void OnOpenCompleted(object state)
        {
            // OpenCompleted is checked before the state is cast, so when it is null the state argument is
            // never inspected and nothing is raised or thrown.
            if ((this.OpenCompleted != null))
            {
                // Expects state to be the InvokeAsyncCompletedEventArgs built by ClientBase. A
                // different type throws InvalidCastException, and a null state casts to null and
                // then fails on e.Error.
                System.ServiceModel.ClientBase<IIPPhoneService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IIPPhoneService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Error, Cancelled and UserState into plain AsyncCompletedEventArgs and
                // drops Results, which carry nothing for an open. Handlers should check Error
                // before treating the client as open.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form for callers with no user state to pass.
        /// </summary>
        public void OpenAsync()
        {
            // Calls the overload that takes a user state, passing null.
            this.OpenAsync(null);
        }
    }
}
