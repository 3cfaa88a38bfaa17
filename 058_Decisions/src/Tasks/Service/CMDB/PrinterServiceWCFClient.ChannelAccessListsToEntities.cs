/*
 * Starts and completes asynchronous remote calls for folder membership, permission lookups, entity
 * searches, folder views and action lookup, using the Begin/End pairing of the asynchronous
 * programming model on a WCF channel. Each Begin method packs its arguments, in the operation's
 * parameter order, into an object array and passes it with an operation name to
 * ChannelBase.BeginInvoke, which starts the call and returns an IAsyncResult carrying the caller's
 * state. The matching End method hands that IAsyncResult and the same operation name to
 * ChannelBase.EndInvoke and casts the returned object to the operation's result type. No fields
 * are shared; the IAsyncResult is the only link between the two halves, so Begin runs first and
 * End runs once per call, usually from the callback.
 */
namespace Decisions.Tasks.Service.CMDB {

    public partial class PrinterServiceWCFClient : System.ServiceModel.ClientBase<IPrinterService>, IPrinterService {

        private partial class PrinterServiceClientChannel : System.ServiceModel.ClientBase<IPrinterService>.ChannelBase<IPrinterService>, IPrinterService {

            /// <summary>
            /// Completes a GetAllEffectiveUsers call; the IAsyncResult passed in is the one the
            /// Begin half of this operation returned, and the operation name string must match it
            /// so EndInvoke reads the right reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsers(System.IAsyncResult result) {
                // An empty array tells EndInvoke there are no out or ref parameters to copy back
                // into; an operation with such parameters would need a slot here for each of them.
                object[] _args = new object[0];
                // EndInvoke waits if the call has not finished, rethrows any fault or
                // communication error raised during the call, and returns the reply as object;
                // casting a null reply to the array type leaves it null.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the ID-only variant of the effective-users query for one folder; the
            /// callback, when given, runs on completion and asyncState comes back through the
            /// returned IAsyncResult's AsyncState.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                // Two slots, context at index 0 and folder id at 1; the channel matches arguments
                // to the operation's parameters by position, so swapping them would send the
                // folder id as the context.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The string names the contract operation; a name that matches no operation on
                // IPrinterService fails at run time, since nothing here is checked by the
                // compiler.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the identifier strings for the effective-users query, as an array of strings
            /// rather than Account objects, which keeps the reply smaller when only ids are needed.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the group query for a folder filtered by a FolderPermission value, which
            /// travels as the third argument after context and folder id.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderId;
                // The permission sits at index 2 to match the third parameter of the operation;
                // the callback and asyncState never enter the array because BeginInvoke takes them
                // separately.
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the folder-and-permission group query; the reply is cast to a Group array,
            /// so a reply of a different type surfaces here as an InvalidCastException.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same arguments and order as BeginGetAllGroupsWithAccess, but names the IDs
            /// operation, so only group identifiers come back.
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
            /// Casts the IDs reply to string[]; the operation name must be the same one used in
            /// BeginGetAllGroupsIDsWithAccess for EndInvoke to match the call.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the unfiltered group query for a folder; unlike the WithAccess variants it
            /// sends no permission, so the array holds two arguments.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroups", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the unfiltered group query and returns the Group array as delivered, with
            /// no copying or sorting on this side.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroups(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroups", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the ID-only unfiltered group query for a folder, with the same two-argument
            /// layout as BeginGetAllGroups.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the group identifiers for the folder; a null reply stays null after the
            /// cast.
            /// </summary>
            public string[] EndGetAllGroupsIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the user query for a folder; context and folder id fill indexes 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the folder user query and hands back Account objects rather than ids.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// ID-only counterpart of BeginGetAllUsers, taking the same two arguments in the same
            /// order.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDs", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns user identifiers as strings for the folder query started above.
            /// </summary>
            public string[] EndGetAllUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a permission lookup addressed by folder path instead of folder id, for one
            /// account; path goes at index 1 and accountId at index 2.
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
            /// Completes the account permission lookup; the result is cast to FolderPermission, the
            /// same type the WithAccess queries accept as a filter.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the effective-permission lookup for an account by path; the argument layout
            /// is identical to BeginGetAccountPermissionByPath and only the operation name differs.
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
            /// Completes the effective-permission lookup for the account and casts the reply to
            /// FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a permission lookup by path for a group; index 2 carries groupId where the
            /// account variants carry accountId.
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
            /// Completes the group permission lookup by path and returns the FolderPermission
            /// reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the effective-permission lookup for a group by path, with the same three-slot
            /// layout as BeginGetGroupPermissionByPath.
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
            /// Completes the group effective-permission lookup; any fault from the service is
            /// rethrown by EndInvoke on this line rather than in Begin.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Path-addressed version of the filtered user query: context, path and permission, in
            /// that order.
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
            /// Completes the path-addressed filtered user query and returns the Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the ID-only path-addressed filtered user query; arguments match
            /// BeginGetAllUsersWithAccessByPath position for position.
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
            /// Returns the user identifiers for the path-addressed filtered query.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the effective-users query filtered by permission for a path; the three
            /// arguments occupy indexes 0 to 2.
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
            /// Completes the filtered effective-users query by path and returns Account objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// ID-only form of the filtered effective-users query by path, sharing its argument
            /// layout.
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
            /// Returns the identifiers from the filtered effective-users query by path.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the unfiltered effective-users query by path; with no permission argument the
            /// array has two slots.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the unfiltered effective-users query by path and returns the Account
            /// array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// ID-only form of the unfiltered effective-users query by path.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns user identifiers for the unfiltered effective-users path query.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the group query filtered by permission for a path; context, path and
            /// permission fill indexes 0, 1 and 2.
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
            /// Completes the filtered group query by path and casts the reply to a Group array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// ID-only form of the filtered group query by path, with the same three arguments.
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
            /// Returns group identifiers for the filtered path query.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the unfiltered group query by path with just context and path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the unfiltered group query by path and returns Group objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// ID-only form of the unfiltered group query by path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns group identifiers for the unfiltered path query.
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the unfiltered user query by path with context and path.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the unfiltered user query by path and returns Account objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// ID-only form of the unfiltered user query by path.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns user identifiers for the unfiltered path query; this and the other ID
            /// methods differ from their object counterparts only in name and cast type.
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts an entity search driven by text, type list, date bounds, tag list, ownership
            /// flags and an optional root folder and folder search type; every argument is
            /// forwarded as given with no checks on this side.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // Fourteen slots for the fourteen search parameters, indexes 0 to 13; callback and
                // asyncState are not counted because BeginInvoke takes them separately.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // The date bounds are nullable; boxing one without a value stores a null
                // reference, so createdBefore = null puts null in slot 5 while a set date stores a
                // boxed DateTime.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                // The two ownership flags are plain bools, so they always carry true or false,
                // unlike the nullable date bounds around them.
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                // The tags array is stored as a single element at index 11, not spread across
                // slots; a null array stays null.
                _args[11] = tags;
                _args[12] = rootFolderId;
                // A FolderSearchType? without a value also boxes to null, so the slot reads as
                // absent rather than as a default search type.
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the entity search and returns header records cast to EntityHeaderData[].
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same search inputs as BeginSearchEntities plus desiredResultCount, and it names a
            /// different operation that returns PlatformEntityData instead of entity headers.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: the fourteen search arguments in the same positions as
                // BeginSearchEntities, then the result count at index 14.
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
                // The int is boxed into the last slot; e.g. desiredResultCount 50 is stored as a
                // boxed 50 at index 14 and unboxed by the channel when the message is built.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the platform entity search and casts the reply to PlatformEntityData[].
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a lookup of the folder id for a SystemFolder value, which is stored at index
            /// 1 after the context.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the folder id as a single string; a null reply stays null after the cast.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a folder view request carrying the folder id and an array of EntityActionType
            /// values; the whole array occupies slot 2.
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
            /// Completes the folder view request and returns one FolderViewData object rather than
            /// an array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a lookup of one entity by its id with context and id in two slots.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the single-entity lookup and returns one EntityHeaderData.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a lookup for several entities at once; the id array travels whole at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the multi-entity lookup and returns the EntityHeaderData array as the
            /// service sent it.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a folder content query with folder id, an EntityTypeInfo array and
            /// desiredCount, which is boxed into slot 3.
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
            /// Completes the folder content query; the reply is one EntitySearchReturn object
            /// rather than a bare array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Extends the folder content query with an ElementType array, placed at index 3 ahead
            /// of desiredCount at index 4, for five slots.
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
            /// Completes the element registration query and casts the reply to EntitySearchReturn,
            /// the same result type as EndGetEntitiesForFolder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a query of entities for one type name; the name goes over as a plain string
            /// at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is typed only as object[], so callers must cast each element to the type
            /// they need.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a check for sub-folders under a folder id, with context and id in two slots.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the sub-folder check and returns a bool.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The cast unboxes the reply; a null reply would throw NullReferenceException here
                // rather than read as false.
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a lookup of an action by its unique name; the name is the second of two
            /// arguments.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the action lookup and casts the reply to BaseActionType.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the recent-folders query, which needs only the user context, so the argument
            /// array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the recent-folders query and returns the Folder array, cast from the
            /// object EndInvoke returns.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
        }
    }
}
