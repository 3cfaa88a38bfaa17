/*
 * Each asynchronous operation of the rack service contract becomes a pair of calls on the WCF
 * channel. A Begin method packs its arguments, in contract order, into an object array and starts
 * the named operation through ChannelBase.BeginInvoke. The matching End method passes the returned
 * IAsyncResult to EndInvoke under the same operation name and casts the boxed reply to the
 * contract's return type. Callers must pair each Begin with the End of the same operation and hand
 * the IAsyncResult across, while the callback and asyncState ride along with that result. The
 * operations cover folder membership, permissions by path, entity search and lookup, and creating,
 * loading, saving and deleting Rack folder data.
 */
namespace Decisions.Tasks.Service.CMDB {
    
    
    public partial class RackServiceWCFClient : System.ServiceModel.ClientBase<IRackService>, IRackService {
        
        private partial class RackServiceClientChannel : System.ServiceModel.ClientBase<IRackService>.ChannelBase<IRackService>, IRackService {
            /// <summary>
            /// Only userContext and folderId go into the argument array; callback and asyncState
            /// are handed to BeginInvoke separately, so they never reach the service. The callback
            /// runs when the call completes, and asyncState comes back as the IAsyncResult's
            /// AsyncState.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                // The operation is chosen by this string alone, and EndGetAllGroupsIDs repeats the
                // same literal. Renaming the operation means changing both strings together,
                // because the compiler checks neither against the contract.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDs", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Finishes a GetAllGroupsIDs call. The result argument should be the IAsyncResult that
            /// BeginGetAllGroupsIDs returned, not one from another operation.
            /// </summary>
            public string[] EndGetAllGroupsIDs(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to copy back into it.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object, so it must be cast. Casting a null
                // reference to string[] gives null, so a null reply reaches the caller unchanged.
                // A service fault surfaces as an exception from this call, not from the Begin
                // method.
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDs", _args, result)));
                return _result;
            }

            /// <summary>
            /// This method has the same argument layout as BeginGetAllGroupsIDs: userContext at
            /// index 0 and folderId at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsers", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to an Account array, not to ID strings. Callers must use the End
            /// method that matches the Begin they called, or the cast will not fit the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsers", _args, result)));
                return _result;
            }

            /// <summary>
            /// This is the ID-only counterpart of BeginGetAllUsers. It takes the same two arguments
            /// in the same order, and only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDs", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string[], mirroring EndGetAllGroupsIDs for users.
            /// </summary>
            public string[] EndGetAllUsersIDs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDs", _args, result)));
                return _result;
            }

            /// <summary>
            /// The three arguments are context, path and accountId. Path and accountId are both
            /// strings, so swapping index 1 and index 2 would still compile but would send each
            /// value in the other's place.
            /// </summary>
            public System.IAsyncResult BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = accountId;
                // The same literal appears in EndGetAccountPermissionByPath. The two names differ
                // from the Effective variant below by one word, so check both when editing.
                System.IAsyncResult _result = base.BeginInvoke("GetAccountPermissionByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to FolderPermission, the same type that the permission-filtered
            /// Begin methods below send as an argument.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountPermissionByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// This has the exact layout of BeginGetAccountPermissionByPath, and only the operation
            /// string tells them apart. An error in that string is not caught until the service
            /// rejects or misroutes the call.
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
            /// This casts to FolderPermission like EndGetAccountPermissionByPath but finishes the
            /// Effective operation, so it must receive the result from
            /// BeginGetAccountEffectivePermissionByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetAccountEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetAccountEffectivePermissionByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// The group version of the permission query puts groupId at index 2 where the account
            /// version puts accountId. Both are plain strings, so the compiler cannot tell them
            /// apart.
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
            /// The cast mirrors the account version. The operation name must match the one used in
            /// BeginGetGroupPermissionByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupPermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupPermissionByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// This is the effective-permission counterpart of BeginGetGroupPermissionByPath, with
            /// the same three-slot layout.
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
            /// Finishes the GetGroupEffectivePermissionByPath operation and casts the reply to
            /// FolderPermission.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Here the third slot holds a FolderPermission value to filter by instead of an ID
            /// string. The array length of three counts only the service arguments, leaving out
            /// callback and asyncState.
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
            /// Returns full Account objects for the path and permission that
            /// BeginGetAllUsersWithAccessByPath sent.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// This has the same arguments as BeginGetAllUsersWithAccessByPath; only the operation
            /// name and the End method's return type differ.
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
            /// The reply is cast to string[], giving IDs rather than Account objects.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// This has the same three-slot layout, with path, then permission, after the context.
            /// Only the operation name marks it as the Effective query.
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
            /// Finishes GetAllEffectiveUsersWithAccessByPath and casts the reply to an Account
            /// array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// This is the ID-only form of BeginGetAllEffectiveUsersWithAccessByPath, with
            /// identical argument order.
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
            /// The reply is cast to string[]. It must be paired with
            /// BeginGetAllEffectiveUsersIDsWithAccessByPath.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// This query takes no permission filter, so the array has two slots instead of three.
            /// Adding a parameter here means growing the array and adding an index assignment
            /// together.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Finishes GetAllEffectiveUsersByPath and casts to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// The two-slot layout matches BeginGetAllEffectiveUsersByPath, but this operation
            /// returns IDs.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string[].
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Group counterpart of BeginGetAllUsersWithAccessByPath: context, path and permission
            /// at indexes 0 to 2.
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
            /// The reply is cast to a Group array, not an Account array, which separates the group
            /// queries from the user queries at the End step.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same layout as BeginGetAllGroupsWithAccessByPath, for the ID-returning operation.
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
            /// Finishes GetAllGroupsIDsWithAccessByPath and casts the reply to string[].
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// A two-slot call with no permission filter. It returns Group objects for the path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to a Group array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// The ID form of BeginGetAllGroupsByPath, with the same two arguments.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts to string[] for the GetAllGroupsIDsByPath operation.
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// A two-slot call for users at a path, with no permission filter.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Finishes GetAllUsersByPath and casts the reply to an Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same arguments as BeginGetAllUsersByPath, but the operation returns IDs.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string[].
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// The method has sixteen parameters; removing callback and asyncState leaves the
            /// fourteen that fill indexes 0 to 13. Array position is the only thing tying each
            /// value to its service parameter, so the assignment order must follow the declaration
            /// order exactly.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // The length must equal the number of service arguments. If it is too small, an
                // index assignment below throws; if it is too large, the call carries an extra
                // null.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // A Nullable<DateTime> with no value boxes to a null reference, so an unset date
                // filter travels as null rather than as a default date. The same holds at indexes
                // 6, 9, 10 and 13.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                // The bool flags are boxed into the object array. Each keeps its own slot even
                // when false, so every one of the fourteen positions is always filled.
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                _args[11] = tags;
                _args[12] = rootFolderId;
                // folderSearchType is the last service argument, at index 13. A new parameter
                // added after it would go at index 14 and would need the array grown to 15.
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to an array of EntityHeaderData. A null reply stays null through
            /// the cast.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// This takes the same first fourteen arguments as BeginSearchEntities plus
            /// desiredResultCount, which gives seventeen parameters, fifteen array slots and
            /// indexes 0 to 14.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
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
                // desiredResultCount is the one argument that BeginSearchEntities lacks. It sits
                // at index 14, so slots 0 to 13 must stay aligned with that method's layout.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unlike EndSearchEntities, the reply is cast to a PlatformEntityData array. Pairing
            /// this with BeginSearchEntities would fail at the cast or at EndInvoke.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// The SystemFolder value goes in slot 1 as given, and the service resolves it to a
            /// folder ID.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to string. A null reference passes through the cast unchanged.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }

            /// <summary>
            /// actionTypes travels as a single array argument in slot 2; its elements are not
            /// spread across slots.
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
            /// Finishes GetFolderViewData and casts the reply to a FolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }

            /// <summary>
            /// A two-slot call that looks up one entity by its ID string.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a single EntityHeaderData, not an array as the search methods do.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }

            /// <summary>
            /// Although the parameter is named entityID, it is a string array placed whole in slot
            /// 1, so the array has two slots whatever the number of IDs.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to an EntityHeaderData array for the IDs that were sent.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }

            /// <summary>
            /// desiredCount is an int boxed into slot 3, after the folder ID and the type filter
            /// array.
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
            /// Finishes GetEntitiesForFolder and casts the reply to EntitySearchReturn.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// This adds an ElementType array at index 3 ahead of desiredCount, which moves the
            /// count to index 4 and the array length to five.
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
            /// Shares the EntitySearchReturn result type with EndGetEntitiesForFolder, but must be
            /// given the result from BeginGetElementRegistrationEntitiesForFolder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// A two-slot call that passes a type name string to the service.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast only to object[]. Callers must test or cast each element
            /// themselves, because its runtime type depends on what the reply deserializes into.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-slot shape as the folder membership calls, sending context and folderId.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// A bool return is finished by an unboxing conversion, not a reference cast. It needs
            /// the reply to be a boxed bool, whereas the array and string casts elsewhere let a
            /// null reply through.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing copies the value out of the boxed object, so the caller receives a
                // plain true or false.
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the action's unique name string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to BaseActionType, so the caller sees the base type even when the
            /// service returns a more specific action.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }

            /// <summary>
            /// The only argument is the user context, so the array has a single slot. Callback and
            /// asyncState still go to BeginInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Create places name, description, parentFolderID and the Rack payload at indexes 1 to
            /// 4 after the context. The three leading strings can be swapped without any compiler
            /// error, so their order must match the operation.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Rack data, System.AsyncCallback callback, object asyncState) {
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
            /// Create's reply is cast to string.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the folder entity ID whose Rack data is to be loaded.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to Rack, the same type that BeginCreate and
            /// BeginSaveFolderWithData send.
            /// </summary>
            public Rack EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Rack _result = ((Rack)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the folder entity ID to delete along with its data.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The operation returns nothing, but EndInvoke must still be called. Completing the
            /// call there is where a service fault shows up as an exception, and calling End is how
            /// the asynchronous pattern finishes the operation.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The object that EndInvoke returns is ignored because the operation is void.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            /// <summary>
            /// Sends the context, the folder entity ID and the Rack data to store, at indexes 0 to
            /// 2.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Rack data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// As with EndDeleteFolderWithData, the call is made only to complete the save and to
            /// surface any failure, with no value to return.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
        }
    }
}
