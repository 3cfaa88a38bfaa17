/*
 * Gives the client's channel asynchronous Begin/End method pairs for creating folders, changing
 * folder permissions and querying who holds them, each forwarding to a remote service operation
 * through the WCF ChannelBase invoke methods. Every Begin method packs its contract arguments into
 * an object array in parameter order. It passes that array to BeginInvoke along with the operation
 * name as a string, the callback and the caller's state, and returns the IAsyncResult handle. The
 * matching End method hands that handle back to EndInvoke under the same operation name with an
 * empty argument array, then casts the returned object to the contract's return type. No fields
 * are kept, so all per-call state lives in the handle, and each call is finished by the End method
 * for the same operation receiving the handle its Begin returned. Methods ending in ByPath send a
 * path string where their counterparts send a folder id.
 */
namespace Decisions.TaskTracking.Service {
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
        private partial class TaskServiceOf_BasicTaskDataClientChannel : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>.ChannelBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
            /// <summary>
            /// Starts GetFoldersByPath without blocking the caller. The callback runs once the call
            /// completes or fails, and asyncState comes back as the handle's AsyncState, so neither
            /// of those two is part of the request.
            /// </summary>
            public System.IAsyncResult BeginGetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, here the context
                // and the path. Callback and asyncState stay out because they belong to the local
                // asynchronous call, not to the data sent.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // This string must match the contract's operation name exactly. BeginInvoke looks
                // the operation up by name, so a misspelling compiles and only fails when the call
                // is made.
                System.IAsyncResult _result = base.BeginInvoke("GetFoldersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pass the handle that BeginGetFoldersByPath returned. If that call has not finished
            /// yet, this blocks until it does.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] EndGetFoldersByPath(System.IAsyncResult result) {
                // Empty because the operation has no out or ref parameters. EndInvoke writes such
                // values into this array, so an operation that had them would need one slot per
                // out or ref value here.
                object[] _args = new object[0];
                // A fault or transport error from the call is raised here rather than in the Begin
                // method. A null reply casts to a null array, and a reply of any other type throws
                // InvalidCastException.
                TorveNor.ServiceLayer.Services.Folder.SubFolderData[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderData[])(base.EndInvoke("GetFoldersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends four arguments: the context, the new folder's id, its name and its behavior
            /// type. No parent id is included, which is the one layout difference from
            /// BeginCreateSubFolder.
            /// </summary>
            public System.IAsyncResult BeginCreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                // The handle returned here is the only link to this call, so a caller that loses
                // it cannot retrieve the string produced by CreateRootFolder.
                System.IAsyncResult _result = base.BeginInvoke("CreateRootFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply string exactly as the service sent it, with null passing through
            /// unchanged.
            /// </summary>
            public string EndCreateRootFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                // If the reply object is not a string, this cast throws before any value reaches
                // the caller.
                string _result = ((string)(base.EndInvoke("CreateRootFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same as BeginCreateRootFolder with parentFolderId appended. The order is
            /// userContext, folderId, name, folderBehaviorType, parentFolderId, so slot 4 holds the
            /// parent id.
            /// </summary>
            public System.IAsyncResult BeginCreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId, System.AsyncCallback callback, object asyncState) {
                // Five slots, one per contract parameter; adding a parameter to CreateSubFolder
                // means growing this array and filling the new slot in the contract's position.
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = name;
                _args[3] = folderBehaviorType;
                _args[4] = parentFolderId;
                System.IAsyncResult _result = base.BeginInvoke("CreateSubFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes only the call started by BeginCreateSubFolder, and the handle passed in
            /// should come from that method.
            /// </summary>
            public string EndCreateSubFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CreateSubFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The permission type sits in slot 3, after the account id. The account and group
            /// variants share this slot layout and differ only in the operation name.
            /// </summary>
            public System.IAsyncResult BeginAddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                // Nothing is validated before sending, so a null folder or account id goes to the
                // service as is.
                System.IAsyncResult _result = base.BeginInvoke("AddAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has no return value but still has to be called. It waits for completion and is the
            /// only place a failed AddAccountPermission shows up.
            /// </summary>
            public void EndAddAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke's return object is discarded because the operation returns void.
                base.EndInvoke("AddAccountPermission", _args, result);
            }
            
            /// <summary>
            /// Mirrors BeginAddAccountPermission with a group id in slot 2. Nothing checks the id
            /// locally, so an account id passed here reaches the group operation unchanged.
            /// </summary>
            public System.IAsyncResult BeginAddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("AddGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// As with the account variant, skipping this call leaves any fault from
            /// AddGroupPermission unobserved by the caller.
            /// </summary>
            public void EndAddGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddGroupPermission", _args, result);
            }
            
            /// <summary>
            /// A revoke carries no permission type, so the array has three slots: context, folder
            /// id, account id.
            /// </summary>
            public System.IAsyncResult BeginRevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                // The callback may run on a different thread from the one that called this method,
                // so code it touches must cope with that.
                System.IAsyncResult _result = base.BeginInvoke("RevokeAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Call it even though nothing is returned, so that an error raised by
            /// RevokeAccountPermission reaches the caller.
            /// </summary>
            public void EndRevokeAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RevokeAccountPermission", _args, result);
            }
            
            /// <summary>
            /// Group form of the revoke, using the same three-slot layout with the group id in
            /// place of the account id.
            /// </summary>
            public System.IAsyncResult BeginRevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("RevokeGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the group revoke, and any fault the service returned for
            /// RevokeGroupPermission surfaces from the EndInvoke call below.
            /// </summary>
            public void EndRevokeGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RevokeGroupPermission", _args, result);
            }
            
            /// <summary>
            /// Set sends the same four arguments as Add. Any difference in effect between the two
            /// comes from the operation named, not from anything in this method.
            /// </summary>
            public System.IAsyncResult BeginSetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                _args[3] = permissionType;
                // Only the operation name separates this from BeginAddAccountPermission, so
                // changing that string would silently switch which operation runs.
                System.IAsyncResult _result = base.BeginInvoke("SetAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void completion for SetAccountPermission; an exception thrown here means the call
            /// failed.
            /// </summary>
            public void EndSetAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetAccountPermission", _args, result);
            }
            
            /// <summary>
            /// Group counterpart of BeginSetAccountPermission, with the group id in slot 2 and the
            /// permission type in slot 3.
            /// </summary>
            public System.IAsyncResult BeginSetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                _args[3] = permissionType;
                System.IAsyncResult _result = base.BeginInvoke("SetGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes SetGroupPermission and rethrows any error it produced.
            /// </summary>
            public void EndSetGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SetGroupPermission", _args, result);
            }
            
            /// <summary>
            /// Sends the context, folder id and account id with no permission argument. The
            /// FolderPermission answer is read by EndGetAccountPermission.
            /// </summary>
            public System.IAsyncResult BeginGetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to FolderPermission. The cast throws InvalidCastException if the
            /// reply object is of another type.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument layout as BeginGetAccountPermission. Only the operation name differs,
            /// so swapping the two strings would quietly return the other query's answer.
            /// </summary>
            public System.IAsyncResult BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountEffectivePermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the answer to GetAccountEffectivePermission in the same way as
            /// EndGetAccountPermission, under a different operation name.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The group lookup uses a three-slot array with the group id last.
            /// </summary>
            public System.IAsyncResult BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply from GetGroupPermission cast to FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identical in layout to BeginGetGroupPermission; the two are told apart only by their
            /// operation name strings.
            /// </summary>
            public System.IAsyncResult BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = groupId;
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply must be a FolderPermission, or the cast below throws.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The permission argument goes to the service in slot 2 as the caller passed it. No
            /// value is rejected or adjusted here.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an Account array, which is null if the service replied with null, so callers
            /// iterating it should allow for that.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same three arguments as BeginGetAllUsersWithAccess. Its End method returns
            /// strings instead of Account objects.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a string array, so a reply of any other type throws here.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same layout again, context, folder id and permission, but sent to
            /// GetAllEffectiveUsersWithAccess.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Account array counterpart for the effective-users query; the cast only succeeds if
            /// the reply is an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// String-array twin of BeginGetAllEffectiveUsersWithAccess; callers choose between the
            /// two by the result type they want.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns string values from GetAllEffectiveUsersIDsWithAccess, or null if the reply
            /// was null.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no permission filter, so the array holds just the context and folder id.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Result of GetAllEffectiveUsers cast to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-argument call like BeginGetAllEffectiveUsers, with its result read as strings by
            /// the matching End method.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pass the handle from BeginGetAllEffectiveUsersIDs; its reply is cast to a string
            /// array.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Group query with a permission filter in slot 2; its results come back as Group
            /// objects.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast is to a Group array, which differs from the Account arrays returned by the
            /// user queries.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three arguments as BeginGetAllGroupsWithAccess; only the operation name and the
            /// End method's result type differ.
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
            /// Reads GetAllGroupsIDsWithAccess as a string array.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered group query: two slots, context and folder id.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Group array from GetAllGroups, or null if the service replied with null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroups", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-argument call whose reply is read as strings by EndGetAllGroupsIDs.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllGroupsIDs reply to a string array.
            /// </summary>
            public string[] EndGetAllGroupsIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered user query taking the context and folder id only.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reply of GetAllUsers cast to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same two arguments as BeginGetAllUsers, with the reply read as strings by the
            /// matching End method.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAllUsersIDs and returns the strings the service sent.
            /// </summary>
            public string[] EndGetAllUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The ByPath variants begin here. Slot 1 carries a path string instead of a folder id,
            /// and the rest matches BeginGetAccountPermission.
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
            /// Reads the same FolderPermission result type as the folder-id form, under the ByPath
            /// operation name.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path-based form of BeginGetAccountEffectivePermission. The path is sent as given,
            /// with no local normalization.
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
            /// Its handle must come from BeginGetAccountEffectivePermissionByPath, which started
            /// the matching call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Group lookup by path with the group id in slot 2.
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
            /// Casts the GetGroupPermissionByPath reply to FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same layout as BeginGetGroupPermissionByPath, told apart only by the operation name
            /// string.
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
            /// Completes GetGroupEffectivePermissionByPath; errors from that call are raised here.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path plus permission filter, mirroring BeginGetAllUsersWithAccess with a path in
            /// slot 1.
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
            /// Account array result for the path-based filtered user query.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same arguments as BeginGetAllUsersWithAccessByPath, with the reply read as strings.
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
            /// Returns the string array from GetAllUsersIDsWithAccessByPath.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path-based effective-user query filtered by permission, using three slots.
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
            /// Casts the reply to an Account array; a reply of another type throws
            /// InvalidCastException here.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// String-array twin of BeginGetAllEffectiveUsersWithAccessByPath.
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
            /// Returns strings from GetAllEffectiveUsersIDsWithAccessByPath, or null if the reply
            /// was null.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered path query with two slots: the context and the path.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reply of GetAllEffectiveUsersByPath cast to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-argument call whose reply is read as strings by
            /// EndGetAllEffectiveUsersIDsByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAllEffectiveUsersIDsByPath and returns the string array.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Group query filtered by permission, addressed by path in slot 1.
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
            /// Casts the reply to a Group array, as in the folder-id form.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three arguments as BeginGetAllGroupsWithAccessByPath, with its result read as
            /// strings.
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
            /// Returns the strings from GetAllGroupsIDsWithAccessByPath.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unfiltered group query by path, sending only the context and the path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends GetAllGroupsByPath and returns its Group array, which may be null if the
            /// service replied with null.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
        }
    }
}
