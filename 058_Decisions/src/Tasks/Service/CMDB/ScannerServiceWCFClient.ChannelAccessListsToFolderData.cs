/*
 * Implements the asynchronous Begin/End operation pairs of the scanner service contract on the
 * client's private channel class, so every call goes through the WCF channel inherited from
 * ChannelBase. Each Begin method copies its parameters, in contract order, into a fresh object
 * array and passes it with the operation name to BeginInvoke, which starts the request and returns
 * an IAsyncResult at once. The matching End method passes that IAsyncResult, the same operation
 * name and an empty array to EndInvoke, then casts the reply to the contract's return type.
 * Callers must hand each End method the IAsyncResult from its own Begin call. Besides that handle,
 * no state is kept here beyond what the base channel holds.
 */
namespace Decisions.Tasks.Service.CMDB {
    using System;
    
    
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<IScannerService>, IScannerService {
        
        private partial class ScannerServiceClientChannel : System.ServiceModel.ClientBase<IScannerService>.ChannelBase<IScannerService>, IScannerService {
            
            /// <summary>
            /// Starts the request for groups holding a given permission on the folder with this id.
            /// The three values travel in slots 0 to 2, while the callback and asyncState go
            /// straight to BeginInvoke and are never part of the message.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // The array length must match the operation's parameter count, three here. The
                // callback and asyncState are not counted because they belong to the asynchronous
                // pattern, not to the contract.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // The string is the operation name the channel resolves, so it has to match the
                // contract operation exactly. The returned IAsyncResult is the only handle for
                // collecting the reply, and the callback runs once the reply has arrived or the
                // call has failed.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the GetAllGroupsWithAccess call begun above. A failure during the call
            /// surfaces as an exception from EndInvoke at this point, not from the Begin method.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result) {
                // This array is empty because the operation has no out or ref parameters for
                // EndInvoke to fill.
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast back to a Group array. A null
                // reply casts to a null array without throwing, so callers must allow for null as
                // well as an empty array.
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same inputs as BeginGetAllGroupsWithAccess, but the reply is the groups' identifier
            /// strings instead of Group objects.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends the identifier request. The operation name passed to EndInvoke must be the one
            /// used in BeginGetAllGroupsIDsWithAccess, or the channel cannot pair the reply with
            /// its request.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks for every group on the folder with no permission filter, so only the user
            /// context and folder id are sent, in a two-slot array.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the groups from BeginGetAllGroups, cast from the object EndInvoke hands
            /// back.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroups", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only form of GetAllGroups, with the same two slots: user context first,
            /// then folder id.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a string array of group identifiers, and a null reply stays null.
            /// </summary>
            public string[] EndGetAllGroupsIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests the accounts for the folder with this id. Nothing is checked here, so a
            /// null folderId goes into slot 1 as is, and what happens to it is up to the operation.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply for GetAllUsers is an Account array rather than a Group array. The cast
            /// throws InvalidCastException if the channel returns any other type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier variant of GetAllUsers, taking the same user context and folder id.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllUsersIDs and yields the account identifiers as strings.
            /// </summary>
            public string[] EndGetAllUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks for the permission one account holds on a folder named by path instead of by
            /// id. Path and accountId are both strings, so swapping slots 1 and 2 would still
            /// compile but would send the account id as the path.
            /// </summary>
            public System.IAsyncResult BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to FolderPermission. The operation name must be the same
            /// "GetAccountPermissionByPath" used in the Begin call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as BeginGetAccountPermissionByPath (context, path, accountId).
            /// Only the operation name differs, which selects the effective-permission operation.
            /// </summary>
            public System.IAsyncResult BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountEffectivePermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the FolderPermission from the effective-permission operation. Passing it an
            /// IAsyncResult from another Begin method breaks the pairing the channel relies on.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Group form of the by-path permission query: slot 2 carries a group id where the
            /// account variant carries an account id.
            /// </summary>
            public System.IAsyncResult BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupPermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends GetGroupPermissionByPath and casts the reply to FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Effective-permission query for a group on a path. The slot order (context, path,
            /// groupId) matches the other by-path permission calls.
            /// </summary>
            public System.IAsyncResult BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetGroupEffectivePermissionByPath. A service failure is raised here when
            /// EndInvoke runs.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Path-based counterpart of the folder-id user queries with a permission filter: slot
            /// 1 is a path and slot 2 the required permission.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply of GetAllUsersWithAccessByPath to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests only the account identifiers for users holding the given permission on the
            /// path.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the identifiers as a string array, or null if the reply was null.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Effective-access variant of the by-path user query. It uses the same three slots, so
            /// only the operation name string separates it from BeginGetAllUsersWithAccessByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends GetAllEffectiveUsersWithAccessByPath and yields Account objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only form of the effective-access user query by path.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the effective-access identifier query and casts the reply to string[].
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Effective-user query by path without a permission filter, so the array has only two
            /// slots.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllEffectiveUsersByPath reply to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only form of GetAllEffectiveUsersByPath, with the same context and path
            /// slots.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends GetAllEffectiveUsersIDsByPath and returns account identifier strings.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Group query by path filtered on a permission. Its slot layout is the same as the
            /// user version's.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllGroupsWithAccessByPath reply to a Group array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only form of the permission-filtered group query by path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the query and returns group identifiers as strings.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered group query by path, so only context and path are sent.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Group array for GetAllGroupsByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only form of GetAllGroupsByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends GetAllGroupsIDsByPath and casts the reply to string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered user query by path, with two slots.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllUsersByPath reply to Account objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only form of GetAllUsersByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllUsersIDsByPath, returning account identifiers.
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts an entity search built from fourteen contract parameters: text, entity types,
            /// flags, date bounds, tags, a root folder id and a folder search type. Each one gets
            /// its own slot, and the callback and asyncState are passed separately.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // Fourteen slots, indices 0 to 13. A parameter added to the signature needs a new
                // slot and a larger array, or the message no longer matches the operation.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // Nullable DateTime values are boxed into the object array. One without a value
                // boxes to null, so an unset createdBefore reaches the channel as a null slot
                // rather than a default date.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                // The tags array goes in as a single reference in slot 11. It is not expanded into
                // separate slots, and a null array stays null.
                _args[11] = tags;
                _args[12] = rootFolderId;
                // The nullable folder search type is boxed like the date bounds, so leaving it
                // unset yields a null slot 13.
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the SearchEntities reply to an EntityHeaderData array, and a null reply passes
            /// through as null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Uses the same search parameters as BeginSearchEntities plus desiredResultCount, and
            /// the operation returns PlatformEntityData instead of entity headers.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: the first fourteen are laid out as in SearchEntities, and slot 14
                // holds the result count.
                object[] _args = new object[15];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                _args[11] = tags;
                _args[12] = rootFolderId;
                _args[13] = folderSearchType;
                // The int is boxed into the last slot. For example, a count of 50 is stored as a
                // boxed 50 at index 14, right after folderSearchType at index 13.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends SearchPlatformEntity and casts the reply to a PlatformEntityData array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Asks for the identifier of the folder chosen by the systemFolder value, sent in slot
            /// 1.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a single string id, and a null reply casts to null without error.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests view data for one folder, restricted or shaped by the given action types.
            /// The actionTypes array is sent as one slot.
            /// </summary>
            public System.IAsyncResult BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = actionTypes;
                System.IAsyncResult _result = base.BeginInvoke("GetFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single FolderViewData object, not an array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up one entity by its id string.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the EntityHeaderData for GetEntityByID, which is null if the reply was null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a whole array of entity ids in slot 1 for one GetEntitiesEnsuringPermission
            /// request.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an EntityHeaderData array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }

            /// <summary>
            /// Lists entities in a folder filtered by type, with desiredCount passed along as a
            /// boxed int in slot 3.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = typeNames;
                // desiredCount is forwarded unchanged. Any limit or paging it implies is applied
                // by the operation, not here.
                _args[3] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is a single EntitySearchReturn object rather than a plain array of
            /// entities.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like BeginGetEntitiesForFolder, with an extra elementTypes array in slot 3, which
            /// moves desiredCount to slot 4.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                _args[4] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetElementRegistrationEntitiesForFolder reply to EntitySearchReturn.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests entities for a type named by string.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to object[] only, so callers must cast each element to the type
            /// they expect.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks whether the folder's tree contains subfolders.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the yes-or-no answer to the subfolder query.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This is an unboxing cast to bool, so unlike the array casts, a null reply throws
                // NullReferenceException instead of yielding a value.
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Looks up an action by its unique name string.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType. A reply of a derived action type keeps its
            /// runtime type through this cast.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Needs only the user context, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetMyRecentFolders reply to a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a name, a description, a parent folder id and a Scanner object in five slots.
            /// The context parameter fills slot 0 just as userContext does in the other operations.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Scanner data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                System.IAsyncResult _result = base.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply to Create is cast to a string, and a null reply yields null.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests data for the entity identified by folderEntityID, with the context in slot
            /// 0.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                // Like every Begin method here, this returns the IAsyncResult from BeginInvoke,
                // and the caller keeps it to collect the FetchData reply.
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
