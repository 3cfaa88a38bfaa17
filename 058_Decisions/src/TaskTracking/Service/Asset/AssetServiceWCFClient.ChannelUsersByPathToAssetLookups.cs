/*
 * Calls the asset service asynchronously. Each operation is a Begin/End pair: the Begin method
 * packs the caller's parameters into an object array and passes it, with the operation name, to
 * WCF's ChannelBase.BeginInvoke, which starts the call and returns an IAsyncResult at once. The
 * caller later hands that same IAsyncResult to the matching End method, which calls EndInvoke to
 * wait for and collect the reply, then casts it to the operation's return type. The pairs share no
 * state beyond the channel, and a Begin is linked to its End only by the IAsyncResult and the
 * identical operation name string. Operations cover user and group lookups by path, entity search
 * and retrieval, folder and asset data, and lookups of asset statuses, computer types and other
 * reference records by id or name.
 */
namespace Decisions.TaskTracking.Service.Asset {
    using System.ServiceModel;
    
    
    public partial class AssetServiceWCFClient : System.ServiceModel.ClientBase<IAssetService>, IAssetService {
        private partial class AssetServiceClientChannel : System.ServiceModel.ClientBase<IAssetService>.ChannelBase<IAssetService>, IAssetService {
            /// <summary>
            /// Starts GetAllEffectiveUsersByPath. ChannelBase matches array slots to contract
            /// parameters by position, so userContext must stay in slot 0 and path in slot 1.
            /// callback is invoked when the call completes, and asyncState is returned to the
            /// caller through IAsyncResult.AsyncState.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // BeginInvoke returns without waiting for the reply. The IAsyncResult is the only
                // handle for collecting that reply, so the caller must keep it and pass it to
                // EndGetAllEffectiveUsersByPath.
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes a call started by BeginGetAllEffectiveUsersByPath and must be given that
            /// call's IAsyncResult. A fault or communication error from the remote operation is
            /// thrown from EndInvoke here, so callers handle errors at this point rather than in
            /// the Begin method.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllEffectiveUsersByPath(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters. EndInvoke
                // would copy any such values back into this array.
                object[] _args = new object[0];
                // A null reply stays null through the array cast, so callers should check for null
                // before enumerating.
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllEffectiveUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same two arguments in the same order as BeginGetAllEffectiveUsersByPath
            /// but names a different operation, which returns identifiers instead of Account
            /// objects.
            /// </summary>
            public System.IAsyncResult BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllEffectiveUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is cast to string[]. If EndInvoke returned an array of another type, this
            /// cast would throw InvalidCastException.
            /// </summary>
            public string[] EndGetAllEffectiveUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllEffectiveUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds the FolderPermission as a third argument, boxed into slot 2. Its position has
            /// to match the third contract parameter.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // The name must equal the one used in EndGetAllGroupsWithAccessByPath. Otherwise
                // EndInvoke looks up a different operation than the one this IAsyncResult came
                // from.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the Group[] reply for the permission-filtered group lookup started above.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same three slots as BeginGetAllGroupsWithAccessByPath, but this operation returns
            /// group identifiers as strings.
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
            /// Casts the identifier list to string[]. A null reply passes through as null.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the context and the path, with no permission filter. It is the
            /// two-argument counterpart of the permission-based group lookups.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Group[] produced by GetAllGroupsByPath for the IAsyncResult of that
            /// call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only variant of BeginGetAllGroupsByPath, with the same two slots in the
            /// same order.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unpacks the string[] of group identifiers.
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsersByPath with context and path in slots 0 and 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Account[]. The element type matches the effective-users lookup
            /// above, but the operation name is different.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifier-only variant of BeginGetAllUsersByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the user identifiers as a string[], which is null if the reply is null.
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchEntities with fourteen arguments; callback and asyncState are not in
            /// the array because BeginInvoke takes them separately. Nullable arguments with no
            /// value are boxed as null, so the request carries no value for them instead of a
            /// default date or enum.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // The size must equal the operation's parameter count. Adding a parameter means
                // growing this array and filling the new slot at the index that matches its
                // position in the contract.
                object[] _args = new object[14];
                _args[0] = userContext;
                _args[1] = textToSearch;
                // The EntityTypeInfo[] goes in as a single slot holding the whole array, not
                // spread over several slots.
                _args[2] = entityType;
                _args[3] = excludeHidden;
                _args[4] = searchDescription;
                // If createdBefore has no value, boxing stores null here. The same applies to
                // createdAfter, updatedAfter, notUpdatedAfter and folderSearchType below.
                _args[5] = createdBefore;
                _args[6] = createdAfter;
                _args[7] = createdByMe;
                _args[8] = lastUpdatedByMe;
                _args[9] = updatedAfter;
                _args[10] = notUpdatedAfter;
                // tags is stored as one string[] slot. Swapping it with rootFolderId in the next
                // slot would send each value to the wrong parameter.
                _args[11] = tags;
                _args[12] = rootFolderId;
                _args[13] = folderSearchType;
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matched entity headers as EntityHeaderData[], or null if the reply is
            /// null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same fourteen parameters as BeginSearchEntities in slots 0 through 13, plus
            /// desiredResultCount in slot 14, for fifteen in all. If either search signature
            /// changes, keep the shared slots aligned index by index.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: the fourteen shared search slots plus the result count.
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
                // The int is boxed into the object array. It must be last to match the contract's
                // parameter order.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply type is PlatformEntityData[] rather than EntityHeaderData[], which is what
            /// separates this search from SearchEntities for the caller.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the SystemFolder value boxed in slot 1 and asks the service for the matching
            /// folder's identifier.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the folder ID as a string. A null reply casts to null without error.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// actionTypes is sent as one EntityActionType[] slot alongside the folder ID.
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
            /// Looks up one entity by its ID string.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a single EntityHeaderData. A null reply passes through the cast as null, so
            /// callers should check for null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// entityID is a string[] despite its singular name and occupies slot 1 as a single
            /// array value.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an EntityHeaderData[] for the requested IDs.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots: context, folder ID, type filter array and desiredCount. The int is boxed
            /// into slot 3.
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
            /// The reply is an EntitySearchReturn wrapper object rather than a bare array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five slots, extending the folder query with an ElementType[] in slot 3. desiredCount
            /// therefore moves to slot 4, unlike BeginGetEntitiesForFolder.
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
            /// Returns the same EntitySearchReturn wrapper type as EndGetEntitiesForFolder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests the entities of the type named by typeName.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an untyped object[]. Callers must cast each element themselves.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks whether the given folder has subfolders.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool. Unlike the array-returning End methods, a null reply
            /// would throw NullReferenceException here, because null cannot be unboxed to a value
            /// type.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches an action definition by its unique name.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BaseActionType. At runtime it may be any type that derives from
            /// it.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the user context is sent, so the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Folder[] reply of GetMyRecentFolders.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The first parameter is named context rather than userContext, but it still goes in
            /// slot 0. The AssetData payload goes last, in slot 4, after name, description and
            /// parent folder ID.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, AssetData data, System.AsyncCallback callback, object asyncState) {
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
            /// Returns the string reply of the Create operation.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests the AssetData stored for the given folder entity ID.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to AssetData. A null reply passes through the cast as null.
            /// </summary>
            public AssetData EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                AssetData _result = ((AssetData)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteFolderWithData for the given folder entity ID.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has no return value, but it must still be called with the IAsyncResult so the call
            /// completes and any error from the remote operation is thrown here.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Sends the folder entity ID and the AssetData to store in slots 1 and 2.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AssetData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndDeleteFolderWithData, this only completes the call and raises any error from
            /// it.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Looks up a single asset status by its ID string.
            /// </summary>
            public System.IAsyncResult BeginGetAssetStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = assetStatusId;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one AssetStatus. A null reply passes through the cast as null.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AssetStatus EndGetAssetStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AssetStatus _result = ((Decisions.Tasks.Service.CMDB.AssetStatus)(base.EndInvoke("GetAssetStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the context and requests every asset status the operation returns.
            /// </summary>
            public System.IAsyncResult BeginGetAssetStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetStatuses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the list reply to AssetStatus[].
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AssetStatus[] EndGetAssetStatuses(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AssetStatus[] _result = ((Decisions.Tasks.Service.CMDB.AssetStatus[])(base.EndInvoke("GetAssetStatuses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up an asset status by name rather than by ID.
            /// </summary>
            public System.IAsyncResult BeginGetAssetStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = statusName;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetStatusByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the name-lookup reply to a single AssetStatus.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AssetStatus EndGetAssetStatusByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AssetStatus _result = ((Decisions.Tasks.Service.CMDB.AssetStatus)(base.EndInvoke("GetAssetStatusByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the ID string in slot 1 to GetAssetOperationStatus.
            /// </summary>
            public System.IAsyncResult BeginGetAssetOperationStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string assetStatusId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = assetStatusId;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetOperationStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to AssetOperationStatus.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AssetOperationStatus EndGetAssetOperationStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AssetOperationStatus _result = ((Decisions.Tasks.Service.CMDB.AssetOperationStatus)(base.EndInvoke("GetAssetOperationStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// List form of the operation-status lookup, with only the context sent.
            /// </summary>
            public System.IAsyncResult BeginGetAssetOperationStatuses(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetOperationStatuses", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the AssetOperationStatus[] list.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AssetOperationStatus[] EndGetAssetOperationStatuses(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AssetOperationStatus[] _result = ((Decisions.Tasks.Service.CMDB.AssetOperationStatus[])(base.EndInvoke("GetAssetOperationStatuses", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up an operation status by name.
            /// </summary>
            public System.IAsyncResult BeginGetAssetOperationStatusByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string statusName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = statusName;
                System.IAsyncResult _result = base.BeginInvoke("GetAssetOperationStatusByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the name-lookup reply to AssetOperationStatus.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.AssetOperationStatus EndGetAssetOperationStatusByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.AssetOperationStatus _result = ((Decisions.Tasks.Service.CMDB.AssetOperationStatus)(base.EndInvoke("GetAssetOperationStatusByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a computer type by its ID string.
            /// </summary>
            public System.IAsyncResult BeginGetComputerType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = computerTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetComputerType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one ComputerType for the given ID.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.ComputerType EndGetComputerType(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.ComputerType _result = ((Decisions.Tasks.Service.CMDB.ComputerType)(base.EndInvoke("GetComputerType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only the context and requests the full list of computer types.
            /// </summary>
            public System.IAsyncResult BeginGetComputerTypes(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetComputerTypes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the list reply to ComputerType[].
            /// </summary>
            public Decisions.Tasks.Service.CMDB.ComputerType[] EndGetComputerTypes(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.ComputerType[] _result = ((Decisions.Tasks.Service.CMDB.ComputerType[])(base.EndInvoke("GetComputerTypes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a computer type by name.
            /// </summary>
            public System.IAsyncResult BeginGetComputerTypeByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string computerTypeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = computerTypeName;
                System.IAsyncResult _result = base.BeginInvoke("GetComputerTypeByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the name-lookup reply to ComputerType.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.ComputerType EndGetComputerTypeByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.ComputerType _result = ((Decisions.Tasks.Service.CMDB.ComputerType)(base.EndInvoke("GetComputerTypeByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a manufacturer by name with the same two-slot layout as the other by-name
            /// lookups.
            /// </summary>
            public System.IAsyncResult BeginGetManufacturerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string manufacturerName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = manufacturerName;
                System.IAsyncResult _result = base.BeginInvoke("GetManufacturerByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the Manufacturer reply, or null if the reply is null.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.Manufacturer EndGetManufacturerByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.Manufacturer _result = ((Decisions.Tasks.Service.CMDB.Manufacturer)(base.EndInvoke("GetManufacturerByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a contract by name.
            /// </summary>
            public System.IAsyncResult BeginGetContractByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = contractName;
                System.IAsyncResult _result = base.BeginInvoke("GetContractByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Contract.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.Contract EndGetContractByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.Contract _result = ((Decisions.Tasks.Service.CMDB.Contract)(base.EndInvoke("GetContractByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a department by name.
            /// </summary>
            public System.IAsyncResult BeginGetDepartmentByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string departmentName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = departmentName;
                System.IAsyncResult _result = base.BeginInvoke("GetDepartmentByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Department.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.Department EndGetDepartmentByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.Department _result = ((Decisions.Tasks.Service.CMDB.Department)(base.EndInvoke("GetDepartmentByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up a lease by name.
            /// </summary>
            public System.IAsyncResult BeginGetLeaseByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string leaseName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = leaseName;
                System.IAsyncResult _result = base.BeginInvoke("GetLeaseByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to Lease. As with the other single-object lookups, a null reply
            /// passes through as null.
            /// </summary>
            public Decisions.Tasks.Service.CMDB.Lease EndGetLeaseByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.Tasks.Service.CMDB.Lease _result = ((Decisions.Tasks.Service.CMDB.Lease)(base.EndInvoke("GetLeaseByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMyAssets with only the user context in a one-slot array. Keep the returned
            /// IAsyncResult, because it is the handle needed to collect this call's reply.
            /// </summary>
            public System.IAsyncResult BeginGetMyAssets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAssets", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
