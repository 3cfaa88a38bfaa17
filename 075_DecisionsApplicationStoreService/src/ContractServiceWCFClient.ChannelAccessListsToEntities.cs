#pragma warning disable 1591

namespace Decisions.ApplicationStore.Service.AppStore {
    /// <summary>
    /// Client class to consume TorveNor.ServiceLayer.WCF.AppStore.ContractServiceWCF service.
    /// </summary>
    public partial class ContractServiceWCFClient : System.ServiceModel.ClientBase<IContractService>, IContractService {
        
        /// <summary>
        /// Implementation class to support a WCF client feature for calling a service from a SL application.
        /// </summary>
        private partial class ContractServiceClientChannel : System.ServiceModel.ClientBase<IContractService>.ChannelBase<IContractService>, IContractService {
            /// <summary>
            /// BeginGetAllUsersWithAccess
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // The array length of three sets how many parameters the operation receives. The
                // slots must follow the contract order userContext, folderId, permission, because
                // the channel maps array positions, not names, onto the operation's parameters.
                // Swapping two slots would either fail to serialize or send values into the wrong
                // parameters.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // BeginInvoke starts the call and returns at once. The callback runs when the
                // reply arrives, and asyncState comes back through the returned IAsyncResult. The
                // string must match the operation name in the contract exactly, or the channel
                // cannot find the operation to invoke.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccess", _args, callback, asyncState);
                // The caller must keep this IAsyncResult and pass it to EndGetAllUsersWithAccess.
                // That call is the only place the reply, or any error, is collected.
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersWithAccess
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to write back into.
                object[] _args = new object[0];
                // EndInvoke waits if the call has not finished, and any fault or communication
                // error from the call is thrown here rather than in the Begin method. The name
                // must be the same one used in BeginGetAllUsersWithAccess. The result must be an
                // IAsyncResult from that call. The cast to Account[] leaves a null reply as null.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsersIDsWithAccess
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Takes the same three arguments, in the same order, as
                // BeginGetAllUsersWithAccess. Only the operation name and the reply type differ,
                // so the slot order must stay aligned with that method's.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // The name string, not the method name, selects the remote operation. Copying this
                // block for a new operation without changing the string would silently call this
                // one.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersIDsWithAccess
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
                // Empty because the reply carries only the return value and no out parameters.
                object[] _args = new object[0];
                // The reply is cast to a string array of ids instead of Account objects. A reply
                // of another type would make the cast throw InvalidCastException here.
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersWithAccess
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Three slots again: context, folder id and the permission to filter by. The order
                // must match the operation's parameter order in the contract.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // Starts "GetAllEffectiveUsersWithAccess", a distinct operation from
                // "GetAllUsersWithAccess" even though both take identical arguments. The name
                // string alone tells them apart on the wire.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersWithAccess
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
                // No out or ref parameters, so EndInvoke receives an empty array.
                object[] _args = new object[0];
                // The name must match the Begin call above. Errors raised by the remote operation
                // surface from this EndInvoke call, not from BeginGetAllEffectiveUsersWithAccess.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersIDsWithAccess
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Same argument layout as the effective-users method above: index 0 context, 1
                // folder id, 2 permission.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // Returns immediately. Completion is signalled through callback, and the
                // IAsyncResult is what EndGetAllEffectiveUsersIDsWithAccess needs.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersIDsWithAccess
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
                // Empty argument array, as the operation returns only its result value.
                object[] _args = new object[0];
                // Casts the reply to string[]. A null reply stays null, so callers should not
                // assume an empty array.
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsers
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Only two slots, because this operation takes no permission filter: index 0 is
                // the context and index 1 the folder id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // "GetAllEffectiveUsers" is named without the WithAccess suffix. Its argument
                // array must therefore hold exactly the two values the contract declares; adding a
                // permission slot would not match the operation.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsers
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(System.IAsyncResult result) {
                // No out parameters to fill, so the array has length zero.
                object[] _args = new object[0];
                // Completes the call begun under the same operation name and casts the reply to
                // Account[]. A mismatched name or a foreign IAsyncResult makes EndInvoke fail
                // instead of returning data.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersIDs
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, context then folder id, matching the parameterless-filter form used
                // by BeginGetAllEffectiveUsers.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The operation name is the only thing that distinguishes this from the
                // Account-returning variant with the same arguments.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersIDs
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
                // Empty, since there is nothing for EndInvoke to write back besides the return
                // value.
                object[] _args = new object[0];
                // Casts the reply to an array of id strings.
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsWithAccess
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Group variant of the access-list query. Slot order is context, folder id,
                // permission, as for the user queries.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // Starts "GetAllGroupsWithAccess" and hands back the IAsyncResult that
                // EndGetAllGroupsWithAccess needs later.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsWithAccess
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result) {
                // Zero-length because the operation has no out or ref parameters.
                object[] _args = new object[0];
                // The reply is cast to Group[], not Account[]. This must agree with the contract's
                // return type for this operation, or the cast throws InvalidCastException.
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsIDsWithAccess
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Same three arguments as BeginGetAllGroupsWithAccess; only the operation name and
                // result type change.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // The string must match the contract's operation name exactly, including the "IDs"
                // spelling.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsIDsWithAccess
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
                // Empty argument array, as the operation returns its data only through the return
                // value.
                object[] _args = new object[0];
                // Casts the reply to string[] holding group ids.
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroups
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots only: this group query takes no permission, just the context and the
                // folder id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // Begins "GetAllGroups"; callback and asyncState pass through unchanged to the
                // returned IAsyncResult.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroups
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result) {
                // No out or ref parameters, so EndInvoke gets an empty array.
                object[] _args = new object[0];
                // Completes the call and casts the result to Group[]. Remote faults are thrown
                // from this line.
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroups", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsIDs
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Context at index 0 and folder id at index 1, matching BeginGetAllGroups.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // Differs from BeginGetAllGroups only in the operation name, which makes the
                // service return ids instead of Group objects.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsIDs
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllGroupsIDs(System.IAsyncResult result) {
                // Zero-length array because there is nothing to receive besides the return value.
                object[] _args = new object[0];
                // Casts the reply to string[].
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsers
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two-slot layout for the unfiltered user list: context, then folder id.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // Starts "GetAllUsers". The caller must later call EndGetAllUsers with this
                // IAsyncResult to collect the reply.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsers
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result) {
                // Empty, since the operation has no out or ref parameters.
                object[] _args = new object[0];
                // Casts the reply to Account[]; a null reply is passed through as null.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsersIDs
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Same two arguments as BeginGetAllUsers.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The operation name selects the id-returning variant; argument layout is
                // unchanged.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersIDs
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllUsersIDs(System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // Casts the reply to an array of id strings.
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAccountPermissionByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="accountId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
                // Path-based lookup: index 1 holds a path string instead of a folder id, and index
                // 2 holds the account id. Putting the two strings in the wrong order would still
                // serialize, since both are strings, but would query the wrong thing.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = accountId;
                // Starts "GetAccountPermissionByPath"; the single permission value comes back
                // through EndGetAccountPermissionByPath.
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAccountPermissionByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result) {
                // Empty because the operation returns only the permission value.
                object[] _args = new object[0];
                // Casts the reply to FolderPermission, a single value rather than an array like
                // the list operations return.
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAccountEffectivePermissionByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="accountId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
                // Same layout as BeginGetAccountPermissionByPath: context, path, account id. Both
                // path and account id are strings, so their order is not checked by type.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = accountId;
                // The operation name is what requests the effective permission rather than the
                // directly assigned one; the arguments are identical.
                System.IAsyncResult _result = base.BeginInvoke("GetAccountEffectivePermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAccountEffectivePermissionByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // Casts the reply to FolderPermission. Remote errors surface here, not in the
                // Begin method.
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetGroupPermissionByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="groupId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
                // Group form of the path permission lookup: index 1 is the path and index 2 the
                // group id. Both are strings, so a swap would not be caught by the types.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                // Begins "GetGroupPermissionByPath" and returns the handle needed by
                // EndGetGroupPermissionByPath.
                System.IAsyncResult _result = base.BeginInvoke("GetGroupPermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetGroupPermissionByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result) {
                // Zero-length array, as nothing besides the return value comes back.
                object[] _args = new object[0];
                // Casts the reply to FolderPermission.
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetGroupEffectivePermissionByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="groupId"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
                // Same three slots as BeginGetGroupPermissionByPath: context, path, group id.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                // Only the operation name differs from the direct group permission lookup.
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetGroupEffectivePermissionByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                // Empty, since the operation has no out or ref parameters.
                object[] _args = new object[0];
                // Casts the reply to FolderPermission after waiting for completion if needed.
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsersWithAccessByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Path version of BeginGetAllUsersWithAccess: slot 1 carries a path string where
                // the folder-id form carries an id, and slot 2 carries the permission filter.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // The "ByPath" suffix in the name string is what makes the service treat slot 1 as
                // a path.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersWithAccessByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                // No out parameters, so EndInvoke gets an empty array.
                object[] _args = new object[0];
                // Casts the reply to Account[]; must be called with the IAsyncResult from
                // BeginGetAllUsersWithAccessByPath.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsersIDsWithAccessByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Context, path, permission, the same layout as BeginGetAllUsersWithAccessByPath.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // Starts the id-returning path query; the name string must match the contract
                // exactly.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersIDsWithAccessByPath
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                // Empty argument array for a call with no out or ref parameters.
                object[] _args = new object[0];
                // Casts the reply to string[].
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersWithAccessByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Three slots: context, path and the permission that users must effectively hold.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // Distinct operation from "GetAllUsersWithAccessByPath" despite identical
                // arguments; the name string alone selects it.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersWithAccessByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                // No values to receive besides the return value.
                object[] _args = new object[0];
                // Casts the reply to Account[]. A fault raised by the service is thrown here.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersIDsWithAccessByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Same argument layout as BeginGetAllEffectiveUsersWithAccessByPath.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // Begins the id-returning form of the effective-access path query.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersIDsWithAccessByPath
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                // Empty, as the operation has no out or ref parameters.
                object[] _args = new object[0];
                // Casts the reply to string[] of user ids.
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Two slots, context and path, because this query takes no permission filter.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // Starts "GetAllEffectiveUsersByPath"; callback fires on completion, and
                // asyncState is returned through the IAsyncResult.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                // Zero-length array, nothing to write back.
                object[] _args = new object[0];
                // Casts the reply to Account[].
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllEffectiveUsersIDsByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Context then path, matching BeginGetAllEffectiveUsersByPath.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // The operation name selects the id list instead of Account objects.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllEffectiveUsersIDsByPath
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                // No out or ref parameters, so the array is empty.
                object[] _args = new object[0];
                // Casts the reply to string[].
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsWithAccessByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Group access query by path: index 0 context, index 1 path, index 2 permission.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // Begins "GetAllGroupsWithAccessByPath"; the matching End method must use the same
                // name.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsWithAccessByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                // Empty because only the return value comes back.
                object[] _args = new object[0];
                // Casts the reply to Group[]; a null reply remains null.
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsIDsWithAccessByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="permission"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                // Same three arguments as BeginGetAllGroupsWithAccessByPath.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // Only the operation name differs from the Group-returning variant.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsIDsWithAccessByPath
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                // No out parameters, so the array is empty.
                object[] _args = new object[0];
                // Casts the reply to an array of group id strings.
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Two slots: context and path, with no permission filter.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // Starts "GetAllGroupsByPath" and returns the handle for EndGetAllGroupsByPath.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                // Zero-length array for an operation with no out or ref parameters.
                object[] _args = new object[0];
                // Casts the reply to Group[].
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllGroupsIDsByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Context at index 0 and path at index 1, as in BeginGetAllGroupsByPath.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // The name string selects the id-returning variant.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllGroupsIDsByPath
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                // Empty, since nothing but the return value is received.
                object[] _args = new object[0];
                // Casts the reply to string[].
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsersByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Two-slot layout: context, then path.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // Begins "GetAllUsersByPath"; the caller collects the reply with
                // EndGetAllUsersByPath.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersByPath
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                // No out or ref parameters, so the array is empty.
                object[] _args = new object[0];
                // Casts the reply to Account[]. Errors from the service are thrown here.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetAllUsersIDsByPath
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="path"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Same two arguments as BeginGetAllUsersByPath.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // The operation name makes the service return ids instead of Account objects.
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetAllUsersIDsByPath
            /// </summary>
            /// <param name="result"></param>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                // Zero-length array; the operation has no out parameters.
                object[] _args = new object[0];
                // Casts the reply to string[].
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginSearchEntities
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="textToSearch"></param>
            /// <param name="entityType"></param>
            /// <param name="excludeHidden"></param>
            /// <param name="searchDescription"></param>
            /// <param name="createdBefore"></param>
            /// <param name="createdAfter"></param>
            /// <param name="createdByMe"></param>
            /// <param name="lastUpdatedByMe"></param>
            /// <param name="updatedAfter"></param>
            /// <param name="notUpdatedAfter"></param>
            /// <param name="tags"></param>
            /// <param name="rootFolderId"></param>
            /// <param name="folderSearchType"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // Fourteen slots, one per search parameter, in contract order. Booleans are boxed,
                // so false still occupies its slot. A Nullable<DateTime> without a value boxes to
                // a null reference, so leaving createdBefore unset puts null in slot 5. Adding or
                // removing a search parameter means resizing this array and renumbering every
                // later index.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                // Index 3 holds excludeHidden and index 4 searchDescription. Both are bools, so
                // swapping them would go unnoticed by the types and change the search silently.
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // Slots 5 and 6 hold the creation range and slots 9 and 10 the update range. Each
                // is boxed separately, so any of the four can be null while the others carry
                // dates.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                // The tags array is passed as a single argument in slot 11, not spread across
                // slots. A null array stays a single null entry.
                _args[11] = tags;
                _args[12] = rootFolderId;
                // The nullable FolderSearchType fills the last slot, index 13. When it has no
                // value, the slot holds null rather than a default enum member.
                _args[13] = folderSearchType;
                // Starts "SearchEntities" with all fourteen values. If the array's length or order
                // diverged from the contract, the call could not map the values onto the
                // operation's parameters.
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndSearchEntities
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                // No out or ref parameters, so EndInvoke gets an empty array.
                object[] _args = new object[0];
                // Casts the reply to EntityHeaderData[]. The search runs remotely, and any fault
                // from it surfaces here.
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginSearchPlatformEntity
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="textToSearch"></param>
            /// <param name="entityType"></param>
            /// <param name="excludeHidden"></param>
            /// <param name="searchDescription"></param>
            /// <param name="createdBefore"></param>
            /// <param name="createdAfter"></param>
            /// <param name="createdByMe"></param>
            /// <param name="lastUpdatedByMe"></param>
            /// <param name="updatedAfter"></param>
            /// <param name="notUpdatedAfter"></param>
            /// <param name="tags"></param>
            /// <param name="rootFolderId"></param>
            /// <param name="folderSearchType"></param>
            /// <param name="desiredResultCount"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: indices 0 to 13 match BeginSearchEntities one for one, and index
                // 14 adds desiredResultCount. For example, passing 50 boxes an Int32 of 50 into
                // slot 14 after folderSearchType in slot 13.
                object[] _args = new object[15];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                // Slots 3 and 4 are the two bool switches, in the same order as in
                // BeginSearchEntities.
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                // The tags array again travels as a single argument at index 11.
                _args[11] = tags;
                _args[12] = rootFolderId;
                _args[13] = folderSearchType;
                // desiredResultCount is a plain int, so unlike the nullable slots it is never
                // null; zero is sent as zero.
                _args[14] = desiredResultCount;
                // Uses the operation name "SearchPlatformEntity", whose reply type differs from
                // that of SearchEntities.
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndSearchPlatformEntity
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                // Empty, since the operation returns only its result array.
                object[] _args = new object[0];
                // Casts the reply to PlatformEntityData[], not EntityHeaderData[], matching this
                // operation's return type.
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetSystemFolderID
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="systemFolder"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                // Two slots: the context and the SystemFolder value to look up.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                // Starts "GetSystemFolderID"; the folder id comes back through
                // EndGetSystemFolderID.
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetSystemFolderID
            /// </summary>
            /// <param name="result"></param>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                // No out parameters, so the array has length zero.
                object[] _args = new object[0];
                // Casts the reply to a single string, not an array. A null reply stays null.
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetFolderViewData
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderID"></param>
            /// <param name="actionTypes"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                // Three slots: context, folder id, and the EntityActionType array as one argument
                // at index 2.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = actionTypes;
                // Begins "GetFolderViewData"; callback and asyncState pass through to the returned
                // IAsyncResult.
                System.IAsyncResult _result = base.BeginInvoke("GetFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetFolderViewData
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                // Empty, because the operation has no out or ref parameters.
                object[] _args = new object[0];
                // Casts the reply to a single FolderViewData object.
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetEntityByID
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="entityID"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                // Two slots: context and one entity id string.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                // Starts "GetEntityByID" and returns the handle for EndGetEntityByID.
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetEntityByID
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                // Zero-length array; nothing is written back besides the return value.
                object[] _args = new object[0];
                // Casts the reply to a single EntityHeaderData; a null reply stays null.
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetEntitiesEnsuringPermission
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="entityID"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                // Two slots: the context and a string array of ids. The whole array goes into
                // index 1 as one argument.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                // Begins "GetEntitiesEnsuringPermission" with the id array as sent by the caller.
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetEntitiesEnsuringPermission
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                // No out or ref parameters, so the array is empty.
                object[] _args = new object[0];
                // Casts the reply to EntityHeaderData[]. Remote errors surface from this call.
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetEntitiesForFolder
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderid"></param>
            /// <param name="typeNames"></param>
            /// <param name="desiredCount"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
                // Four slots: context, folder id, the EntityTypeInfo array as one argument, and
                // desiredCount at index 3. For example, a desiredCount of 25 boxes to an Int32 in
                // the last slot.
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = typeNames;
                _args[3] = desiredCount;
                // Starts "GetEntitiesForFolder"; the caller collects the reply with
                // EndGetEntitiesForFolder.
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndGetEntitiesForFolder
            /// </summary>
            /// <param name="result"></param>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                // Empty argument array, as the operation has no out parameters.
                object[] _args = new object[0];
                // Casts the reply to a single EntitySearchReturn object rather than an array.
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// BeginGetElementRegistrationEntitiesForFolder
            /// </summary>
            /// <param name="userContext"></param>
            /// <param name="folderid"></param>
            /// <param name="types"></param>
            /// <param name="elementTypes"></param>
            /// <param name="desiredCount"></param>
            /// <param name="callback"></param>
            /// <param name="asyncState"></param>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
                // Five slots in contract order: context, folder id, EntityTypeInfo array at index
                // 2, ElementType array at index 3 and desiredCount at index 4. The two arrays have
                // different element types, so swapping them would fail to serialize rather than
                // pass silently.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                _args[4] = desiredCount;
                // Starts "GetElementRegistrationEntitiesForFolder" with all five values. The name
                // must match the contract's operation name exactly.
                System.IAsyncResult _result = base.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                // The returned IAsyncResult is the only handle for collecting this operation's
                // reply, so the caller must keep it until the call completes.
                return _result;
            }
        }
    }
}
#pragma warning restore 1591
