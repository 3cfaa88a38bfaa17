/*
 * Forwards calls on the IHL7InterfaceService contract to the remote service through the WCF
 * channel, using only the asynchronous Begin/End pattern. Each Begin method packs its parameters,
 * in their declared order, into an object array and passes it to ChannelBase.BeginInvoke together
 * with the operation name, the caller's callback and the caller's state. Each End method passes
 * the IAsyncResult and an empty out-argument array to EndInvoke under the same name, and every End
 * that returns a value casts the reply to that type. The pairs share nothing but the underlying
 * channel, but an End call must receive the IAsyncResult produced by the Begin call of the same
 * operation. The operations cover folder permission and membership queries, entity search and
 * lookup, creating, fetching, saving and deleting folder data, HL7 message processing, and running
 * receivers and emitters.
 */
namespace WelriFen {
    public partial class HL7InterfaceServiceWCFClient : System.ServiceModel.ClientBase<WelriFen.IHL7InterfaceService>, IHL7InterfaceService {

        private partial class HL7InterfaceServiceClientChannel : System.ServiceModel.ClientBase<WelriFen.IHL7InterfaceService>.ChannelBase<IHL7InterfaceService>, IHL7InterfaceService {

            /// <summary>
            /// Starts the GetGroupEffectivePermissionByPath operation and returns at once. The
            /// IAsyncResult it returns must later be passed, by the callback or by the caller, to
            /// EndGetGroupEffectivePermissionByPath to get the FolderPermission.
            /// </summary>
            public System.IAsyncResult BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the number of operation parameters, not counting
                // callback and asyncState: three here.
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = groupId;
                // The string must name the contract operation exactly, and the End method repeats
                // it so both halves refer to the same operation. Changing one without the other
                // breaks the pairing.
                System.IAsyncResult _result = base.BeginInvoke("GetGroupEffectivePermissionByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the group permission query. Any fault raised by the remote call surfaces
            /// when this method runs, not in the Begin method.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderPermission EndGetGroupEffectivePermissionByPath(System.IAsyncResult result) {
                // Empty because the operation has no out or ref parameters for EndInvoke to fill
                // in.
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast to the contract's return type. A
                // reply of the wrong type would throw InvalidCastException here.
                TorveNor.ServiceLayer.Services.Folder.FolderPermission _result = ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(base.EndInvoke("GetGroupEffectivePermissionByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the query for accounts that hold a given permission on a path. The permission
            /// is the third value in the array, after userContext and path, matching the contract's
            /// parameter order.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                // Swapping indices would send values to the wrong operation parameters, so the
                // index order must follow the signature.
                _args[2] = permission;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the Account array from the reply. A null reply passes through the cast as
            /// null, so callers should not assume an empty array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes the same three arguments as BeginGetAllUsersWithAccessByPath, but targets the
            /// operation whose End method yields plain string IDs instead of Account objects.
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
            /// Completes the ID query and returns the string array cast from the reply. It must be
            /// given the IAsyncResult from BeginGetAllUsersIDsWithAccessByPath.
            /// </summary>
            public string[] EndGetAllUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetAllEffectiveUsersWithAccessByPath with the same userContext, path and
            /// permission layout as the non-effective variant. Only the operation name differs,
            /// which selects a different remote operation.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // The name is the only thing separating this call from
                // GetAllUsersWithAccessByPath, so a typo here would silently target another
                // operation or none.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersWithAccessByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the effective-user query and returns Account objects. A null reply stays
            /// null after the cast.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the ID-only form of the effective-user query. Its arguments are laid out
            /// exactly as in BeginGetAllEffectiveUsersWithAccessByPath.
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
            /// Ends the effective-user ID query and returns the IDs as a string array.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetAllEffectiveUsersByPath, which takes no permission filter, so the array
            /// holds only two entries: userContext and path.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // Two slots because this operation has no permission parameter. An extra slot
                // would not match the contract's parameter count.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllEffectiveUsersByPath and returns the Account array cast from the
            /// reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the ID-only counterpart of GetAllEffectiveUsersByPath, with the same
            /// two-argument layout.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetAllEffectiveUsersIDsByPath and returns the string IDs.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the group query filtered by permission. It uses the same three-slot layout as
            /// the user queries, but its End method returns Group objects.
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
            /// Completes GetAllGroupsWithAccessByPath, casting the reply to a Group array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the permission-filtered group query that returns only group IDs.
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
            /// Ends GetAllGroupsIDsWithAccessByPath and returns the IDs as strings.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetAllGroupsByPath with only userContext and path, with no permission filter.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllGroupsByPath and returns the Group array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the unfiltered group ID query for a path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetAllGroupsIDsByPath and returns the string IDs.
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetAllUsersByPath, the unfiltered user query, with two arguments.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetAllUsersByPath and returns the Account array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins the unfiltered user ID query for a path.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetAllUsersIDsByPath and returns the string IDs.
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins SearchEntities with fourteen search arguments in the contract's order. The
            /// value-type arguments are boxed into the object array, and the arrays entityType and
            /// tags are stored as references, not copied.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // Fourteen slots, one per search parameter. Adding a parameter to the contract
                // requires growing this array and shifting no existing index.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // A Nullable<DateTime> without a value boxes to null. For example, leaving
                // createdBefore unset puts null in slot 5, while a set date puts a boxed DateTime
                // there.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                // The two bool flags are always present as boxed true or false. Unlike the
                // nullable dates, they cannot be sent as null.
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                _args[11] = tags;
                _args[12] = rootFolderId;
                // The nullable FolderSearchType follows the same boxing rule as the dates: with no
                // value, slot 13 holds null.
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SearchEntities and returns the reply as an EntityHeaderData array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins SearchPlatformEntity. Its first fourteen arguments sit at the same indices as
            /// in BeginSearchEntities, with desiredResultCount appended at index 14, so both
            /// methods can share argument preparation.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: the fourteen SearchEntities slots plus one for
                // desiredResultCount.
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
                // The int count is boxed and has no nullable form, so the service always receives
                // a number here.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes SearchPlatformEntity and returns PlatformEntityData objects rather than
            /// the EntityHeaderData that SearchEntities returns.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetSystemFolderID. The SystemFolder value is passed as the second argument.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetSystemFolderID and returns the folder ID string, which may be null if the
            /// reply is null.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetFolderViewData for a folder ID. The EntityActionType array travels as the
            /// third argument, stored by reference.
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
            /// Completes GetFolderViewData and casts the single reply object to FolderViewData.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetEntityByID for a single entity ID string.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetEntityByID and returns one EntityHeaderData, not an array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetEntitiesEnsuringPermission. The parameter named entityID is a string
            /// array, so several IDs are sent in one call.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetEntitiesEnsuringPermission and returns the EntityHeaderData array from
            /// the reply.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetEntitiesForFolder with four arguments. The int desiredCount is boxed into
            /// slot 3.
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
            /// Ends GetEntitiesForFolder and returns the reply as a single EntitySearchReturn
            /// object, not an array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetElementRegistrationEntitiesForFolder, which adds an ElementType array at
            /// index 3 before desiredCount. The count therefore sits at index 4 here, not at 3 as
            /// in BeginGetEntitiesForFolder.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                // desiredCount is last in this layout. Keeping it after elementTypes matches the
                // contract signature.
                _args[4] = desiredCount;
                System.IAsyncResult _result = base.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetElementRegistrationEntitiesForFolder and returns an EntitySearchReturn.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetTypeEntities for a type name string.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetTypeEntities. The reply is cast only to object[], so callers must cast each
            /// element themselves.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins HasSubFoldersInTree for one folder ID.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes HasSubFoldersInTree and returns the answer as a bool.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                // This cast unboxes the reply, so it needs a boxed bool. A null reply would throw
                // NullReferenceException instead of yielding false.
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetActionByUniqueName for an action's unique name string.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends GetActionByUniqueName and casts the reply to BaseActionType. Whatever derived
            /// action type the reply holds stays reachable through that reference.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins GetMyRecentFolders, which takes only the user context, so the argument array
            /// has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes GetMyRecentFolders and returns the Folder array from the reply.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins Create for a new folder entity. The name, description, parent folder ID and
            /// HL7InterfaceData are passed in that order after the context.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, WelriFen.HL7InterfaceData data, System.AsyncCallback callback, object asyncState) {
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
            /// Ends Create and returns the string the service replies with.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins FetchData for the folder entity with the given ID.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes FetchData and returns the reply cast to HL7InterfaceData.
            /// </summary>
            public WelriFen.HL7InterfaceData EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                WelriFen.HL7InterfaceData _result = ((WelriFen.HL7InterfaceData)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }

            /// <summary>
            /// Begins DeleteFolderWithData for one folder entity ID.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The operation returns nothing, yet this End method must still be called with the
            /// Begin result. It completes the call, and a fault from the delete surfaces only here.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The return value of EndInvoke is discarded because the operation is void.
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }

            /// <summary>
            /// Begins SaveFolderWithData. The HL7InterfaceData travels with the folder entity ID as
            /// the third argument.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, WelriFen.HL7InterfaceData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the save. Like the other void End methods, it is the point where a failed
            /// save becomes visible to the caller.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }

            /// <summary>
            /// Begins ReProcessReceivedHeader. The interface ID and received header ID identify
            /// what to reprocess, and the ProcessingStage value is boxed into slot 3.
            /// </summary>
            public System.IAsyncResult BeginReProcessReceivedHeader(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, WelriFen.ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                _args[2] = receivedMessageheaderId;
                _args[3] = stage;
                System.IAsyncResult _result = base.BeginInvoke("ReProcessReceivedHeader", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ReProcessReceivedHeader. It returns nothing but surfaces any fault from the
            /// remote reprocessing.
            /// </summary>
            public void EndReProcessReceivedHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReProcessReceivedHeader", _args, result);
            }

            /// <summary>
            /// Begins ReProcessReceivedHeaderWithEnvelope. The envelope text is inserted at index
            /// 3, which moves stage to index 4 compared with BeginReProcessReceivedHeader.
            /// </summary>
            public System.IAsyncResult BeginReProcessReceivedHeaderWithEnvelope(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, WelriFen.ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                _args[2] = receivedMessageheaderId;
                _args[3] = hl7MessageEnvelope;
                // stage is last in this layout. Sharing index 3 with the non-envelope variant
                // would misplace the envelope string.
                _args[4] = stage;
                System.IAsyncResult _result = base.BeginInvoke("ReProcessReceivedHeaderWithEnvelope", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes ReProcessReceivedHeaderWithEnvelope. Any service fault is raised from this
            /// call.
            /// </summary>
            public void EndReProcessReceivedHeaderWithEnvelope(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReProcessReceivedHeaderWithEnvelope", _args, result);
            }

            /// <summary>
            /// Begins ProcessTextEnvelopeFromReceiver with six arguments. The envelope is sent as a
            /// string, followed by receiverId, sourceDescription and stage.
            /// </summary>
            public System.IAsyncResult BeginProcessTextEnvelopeFromReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, WelriFen.ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                _args[2] = hl7MessageEnvelope;
                _args[3] = receiverId;
                _args[4] = sourceDescription;
                _args[5] = stage;
                System.IAsyncResult _result = base.BeginInvoke("ProcessTextEnvelopeFromReceiver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ProcessTextEnvelopeFromReceiver and completes the asynchronous call.
            /// </summary>
            public void EndProcessTextEnvelopeFromReceiver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ProcessTextEnvelopeFromReceiver", _args, result);
            }

            /// <summary>
            /// Begins ProcessTextEnvelopeFromFlow. Its layout matches
            /// BeginProcessTextEnvelopeFromReceiver, except that slot 3 holds flowId instead of
            /// receiverId.
            /// </summary>
            public System.IAsyncResult BeginProcessTextEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, WelriFen.ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                _args[2] = hl7MessageEnvelope;
                _args[3] = flowId;
                _args[4] = sourceDescription;
                _args[5] = stage;
                System.IAsyncResult _result = base.BeginInvoke("ProcessTextEnvelopeFromFlow", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ProcessTextEnvelopeFromFlow. It returns nothing but must be called to finish
            /// the operation.
            /// </summary>
            public void EndProcessTextEnvelopeFromFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ProcessTextEnvelopeFromFlow", _args, result);
            }

            /// <summary>
            /// Begins ProcessMessageFromFlow. Here slot 2 carries an AbstractMessage object instead
            /// of envelope text, so a derived message type is what gets serialized.
            /// </summary>
            public System.IAsyncResult BeginProcessMessageFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.AbstractMessage hl7Message, string flowId, string sourceDescription, WelriFen.ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                _args[2] = hl7Message;
                _args[3] = flowId;
                _args[4] = sourceDescription;
                _args[5] = stage;
                System.IAsyncResult _result = base.BeginInvoke("ProcessMessageFromFlow", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes ProcessMessageFromFlow and surfaces any fault.
            /// </summary>
            public void EndProcessMessageFromFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ProcessMessageFromFlow", _args, result);
            }

            /// <summary>
            /// Begins ProcessEnvelopeFromFlow. Slot 2 carries an Envelope object rather than a
            /// string; the rest of the layout matches BeginProcessTextEnvelopeFromFlow.
            /// </summary>
            public System.IAsyncResult BeginProcessEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, WelriFen.ProcessingStage stage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userContext;
                _args[1] = hl7InterfaceId;
                _args[2] = hl7MessageEnvelope;
                _args[3] = flowId;
                _args[4] = sourceDescription;
                _args[5] = stage;
                System.IAsyncResult _result = base.BeginInvoke("ProcessEnvelopeFromFlow", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ProcessEnvelopeFromFlow and completes the call.
            /// </summary>
            public void EndProcessEnvelopeFromFlow(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ProcessEnvelopeFromFlow", _args, result);
            }

            /// <summary>
            /// Begins ExecuteReceiver for one receiver ID.
            /// </summary>
            public System.IAsyncResult BeginExecuteReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = receiverId;
                System.IAsyncResult _result = base.BeginInvoke("ExecuteReceiver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes ExecuteReceiver. A failure in the remote run is reported here, not when
            /// the call is started.
            /// </summary>
            public void EndExecuteReceiver(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ExecuteReceiver", _args, result);
            }

            /// <summary>
            /// Begins ExecuteEmitter. The ID parameter is named receiverId and is sent as the
            /// second argument, followed by the envelope text.
            /// </summary>
            public System.IAsyncResult BeginExecuteEmitter(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId, string hl7MessageEnvelope, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = receiverId;
                _args[2] = hl7MessageEnvelope;
                System.IAsyncResult _result = base.BeginInvoke("ExecuteEmitter", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ExecuteEmitter and completes the call. Like the other void End methods, it
            /// discards the EndInvoke return value.
            /// </summary>
            public void EndExecuteEmitter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ExecuteEmitter", _args, result);
            }
        }
    }
}
