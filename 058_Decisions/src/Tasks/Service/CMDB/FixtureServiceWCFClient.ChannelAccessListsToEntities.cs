/*
 * Forwards asynchronous calls for folder, account, permission, entity-search and action lookups
 * through the WCF client channel, one Begin/End pair per remote operation. Each Begin method packs
 * its parameters into an object array in the operation's parameter order and hands it to
 * ChannelBase.BeginInvoke under the operation's name, passing the callback and state through
 * untouched. The caller later gives the returned IAsyncResult to the End method of the same pair.
 * That method calls EndInvoke with the same operation name and an empty out-argument array, then
 * casts the reply to the declared return type. Nothing is stored on the channel between the two
 * calls; the IAsyncResult carries the pending call.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class FixtureServiceWCFClient : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IFixtureService>, Decisions.Tasks.Service.CMDB.IFixtureService {
        
        private partial class FixtureServiceClientChannel : System.ServiceModel.ClientBase<Decisions.Tasks.Service.CMDB.IFixtureService>.ChannelBase<Decisions.Tasks.Service.CMDB.IFixtureService>, Decisions.Tasks.Service.CMDB.IFixtureService {
            /// <summary>
            /// Completes a pending GetAllEffectiveUsers call. The IAsyncResult must be the one
            /// returned when this operation was started on this channel, and the name passed to
            /// EndInvoke must match the one used at the start, because the base channel looks up
            /// the operation by that string.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(System.IAsyncResult result) {
                // The zero-length array is the buffer EndInvoke fills with out and ref values. It
                // has no slots because this operation returns only its return value.
                object[] _args = new object[0];
                // EndInvoke returns a plain object. The cast throws InvalidCastException if the
                // reply is of another type. A null reply becomes a null array, so callers must
                // handle null as well as an empty array.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllEffectiveUsersIDs for a context and folder id and returns at once.
            /// Service faults are not seen here; they are raised later, when the returned
            /// IAsyncResult is passed to EndGetAllEffectiveUsersIDs.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, one per operation parameter. The callback and asyncState are not part
                // of the message, so they are not counted.
                object[] _args = new object[2];
                // Slot positions must follow the contract's parameter order, because BeginInvoke
                // maps the array to parameters by index. Putting folderId at index 0 would send it
                // as the user context.
                _args[0] = userContext;
                _args[1] = folderId;
                // The callback runs when the reply arrives or the call fails. asyncState comes
                // back unchanged as the result's AsyncState, so a caller can use it to tie the
                // completion to its own request.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the ids of the effective users for the folder given at the start. It is the
            /// only place the outcome of that call can be read.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply casts to a null string[], not an empty one.
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllGroupsWithAccess. The permission argument narrows the request to groups
            /// holding that FolderPermission on the folder, so it takes three message slots instead
            /// of two.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                // The permission goes last, at index 2, matching its position after userContext
                // and folderId in the method signature.
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAllGroupsWithAccess and casts the reply to Group[]. The name must stay
            /// identical to the one in BeginGetAllGroupsWithAccess, or EndInvoke will not match the
            /// pending call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three inputs, in the same order, as BeginGetAllGroupsWithAccess. It targets the
            /// GetAllGroupsIDsWithAccess operation, whose reply is ids rather than Group objects.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                _args[2] = permission;
                // Only the operation name sets this call apart from the full-object variant above.
                // Changing it to the other name would silently return Group[] and make the End
                // cast fail.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetAllGroupsIDsWithAccess. The reply is cast to string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllGroups with a context and folder id and no permission filter, so it
            /// uses a two-slot array.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllGroups reply to Group[]. A reply of another type makes the cast
            /// throw InvalidCastException here, in the caller's thread.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroups", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Id-only twin of BeginGetAllGroups, with the same two arguments in the same order.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Reads the GetAllGroupsIDs reply as string[].
            /// </summary>
            public string[] EndGetAllGroupsIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsers for a folder. The layout matches BeginGetAllGroups: context at
            /// index 0, folder id at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllUsers and returns Account[], the same element type used by the
            /// effective-user operations.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsersIDs, the id-only form of GetAllUsers.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllUsersIDs reply to string[]. A null reply yields null.
            /// </summary>
            public string[] EndGetAllUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// From here on, the ByPath operations address a folder by a path string instead of a
            /// folder id. This one also takes an accountId and asks for that account's
            /// FolderPermission on the path.
            /// </summary>
            public System.IAsyncResult BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                // accountId follows path, at index 2. Swapping the two strings would still compile
                // but would send the wrong values to the service.
                _args[2] = accountId;
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermissionByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to FolderPermission rather than an array, so there is a single
            /// value to handle instead of a collection.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same arguments and slot order as BeginGetAccountPermissionByPath. It calls the
            /// separate GetAccountEffectivePermissionByPath operation.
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
            /// Returns the FolderPermission reported by GetAccountEffectivePermissionByPath. The
            /// operation name must match the Begin call exactly.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Group counterpart of BeginGetAccountPermissionByPath, with a groupId in the third
            /// slot instead of an accountId.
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
            /// Starts GetGroupEffectivePermissionByPath with path and groupId, laid out like the
            /// other three-argument ByPath permission queries.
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
            /// Completes GetGroupEffectivePermissionByPath and returns its FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path-based form of a user-access query: path and a FolderPermission filter, with the
            /// filter at index 2.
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
            /// Returns the Account[] from GetAllUsersWithAccessByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Id-only variant of BeginGetAllUsersWithAccessByPath, with identical argument order.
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
            /// Reads the GetAllUsersIDsWithAccessByPath reply as string[].
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllEffectiveUsersWithAccessByPath: context, path and permission in three
            /// slots.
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
            /// Casts the GetAllEffectiveUsersWithAccessByPath reply to Account[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the id-only effective-user query for a path and permission.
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
            /// Returns the string[] reply of GetAllEffectiveUsersIDsWithAccessByPath.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path-based effective-user query without a permission filter, so it needs only two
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
            /// Completes GetAllEffectiveUsersByPath and returns Account[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Id-only twin of BeginGetAllEffectiveUsersByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllEffectiveUsersIDsByPath reply to string[].
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path-based group query filtered by permission; the slot layout matches
            /// BeginGetAllGroupsWithAccess with path in place of folderId.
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
            /// Returns the Group[] from GetAllGroupsWithAccessByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the id-only form of the permission-filtered group query by path.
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
            /// Reads the GetAllGroupsIDsWithAccessByPath reply as string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllGroupsByPath with context and path only.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllGroupsByPath and casts to Group[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Id-only twin of BeginGetAllGroupsByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the GetAllGroupsIDsByPath reply as string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsersByPath with context and path.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllUsersByPath and returns Account[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Id-only twin of BeginGetAllUsersByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetAllUsersIDsByPath reply to string[].
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchEntities, the widest call in this file. It takes fourteen message
            /// arguments: text, type, visibility, date-range, ownership, tag and folder filters, in
            /// the exact order of this signature.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // Fourteen slots, indexes 0 through 13. A new search parameter needs a bigger
                // array and a new index, both matching the contract's order.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // A Nullable<DateTime> with no value boxes to null, so an unset date bound sends
                // null in its slot. A set value is stored as a boxed DateTime.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                // The bool flags are boxed into the array; false is still sent as a value, not
                // left out.
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                _args[11] = tags;
                _args[12] = rootFolderId;
                // folderSearchType is nullable too, so leaving it unset puts null at index 13.
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the SearchEntities reply to EntityHeaderData[]. A mismatched reply type throws
            /// InvalidCastException here.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same fourteen search arguments, in the same order, as BeginSearchEntities, plus
            /// desiredResultCount. It calls the separate SearchPlatformEntity operation.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: indexes 0 to 13 match BeginSearchEntities and index 14 holds
                // desiredResultCount. Any change to the shared filters must be made in both
                // methods to keep them aligned.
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
                // The int count is boxed into the last slot. For example, 50 is stored as a boxed
                // Int32 at index 14.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to PlatformEntityData[], a different element type from
            /// SearchEntities even though the inputs are almost the same.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSystemFolderID with the context and a SystemFolder value, which names the
            /// folder to resolve.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetSystemFolderID reply to a single string id. A null reply stays null.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderViewData for a folder and a set of EntityActionType values. The
            /// array reference is placed in the slot as it is.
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
            /// Returns the FolderViewData object from GetFolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntityByID for a single entity id.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the GetEntityByID reply to one EntityHeaderData. Callers should expect null
            /// when the reply carries no entity.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntitiesEnsuringPermission. The parameter is a string array of ids, so
            /// many entities are sent in one slot.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the EntityHeaderData[] reply. Its length may differ from the number of ids
            /// sent.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntitiesForFolder: folder id, type filter and a desired count. The count
            /// is boxed into index 3.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = typeNames;
                _args[3] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to EntitySearchReturn, a wrapper object rather than a bare array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same idea as BeginGetEntitiesForFolder with an extra ElementType[] filter, which
            /// shifts desiredCount to index 4 in a five-slot array.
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
            /// Completes GetElementRegistrationEntitiesForFolder with the same EntitySearchReturn
            /// wrapper as GetEntitiesForFolder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTypeEntities, selected by a type name string.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an untyped object[], so each element keeps whatever runtime type the
            /// reply carried and callers must cast each one themselves.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts HasSubFoldersInTree for one folder id.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the array and object replies above, this cast unboxes to bool. A null reply
            /// would therefore throw NullReferenceException instead of returning a default.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetActionByUniqueName with the action's unique name string.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType, so callers receive the base type and must test
            /// for a more specific action type if they need one.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The only operation here with a single message argument, the user context, so the
            /// array has one slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRecentFolders and returns a Folder[]. A null reply becomes a null
            /// array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
        }
    }
}
