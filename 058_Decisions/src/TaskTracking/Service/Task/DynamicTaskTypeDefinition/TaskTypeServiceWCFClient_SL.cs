/*
 * Acts as the client-side asynchronous proxy channel for a task-type service contract. Each
 * operation is split into a Begin method and an End method. The Begin method packs its arguments
 * into an object array, in contract order, and passes them with the operation name to
 * ChannelBase.BeginInvoke. The End method passes the same operation name, an empty array and the
 * IAsyncResult to EndInvoke, then casts the returned object to the operation's result type. The
 * nested channel class is private and derives from ChannelBase<ITaskTypeService>, so it carries
 * the calls made through the enclosing ClientBase-derived client. Callers must finish every Begin
 * with its matching End, using the IAsyncResult that Begin returned.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

    public partial class TaskTypeServiceWCFClient : ClientBase<Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService>, ITaskTypeService {
        
        private partial class TaskTypeServiceClientChannel : ChannelBase<ITaskTypeService>, ITaskTypeService {
            
            /// <summary>
            /// Completes a GetAllGroupsWithAccessByPath call. The empty _args array is where
            /// EndInvoke would place out or ref values, and this operation has none. The operation
            /// name must be exactly the string its Begin counterpart used, because the name and the
            /// IAsyncResult together identify the pending call.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns the reply as a plain object, so the cast to Group[] restores
                // the contract type. A fault from the service is thrown from this call, not from
                // Begin.
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllGroupsIDsWithAccessByPath with three arguments. Each value's slot
            /// index, not its local name, decides which service parameter receives it. Swapping
            /// slots 1 and 2 would send the permission where the path is expected.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = path;
                _args[2] = permission;
                // The base class invokes callback when the reply is ready. asyncState is not read
                // here and comes back to the caller through the returned IAsyncResult.AsyncState.
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsWithAccessByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Same operation as the Begin above, but the reply is cast to string[], so the caller
            /// gets group identifiers rather than Group objects.
            /// </summary>
            public string[] EndGetAllGroupsIDsWithAccessByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsWithAccessByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllGroupsByPath. Every operation in this channel puts the user context in
            /// slot 0, followed by the key that selects the data, here the path.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAllGroupsByPath and casts the reply to Group[]. It must receive the
            /// IAsyncResult from BeginGetAllGroupsByPath, not one from a different operation.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Group[] EndGetAllGroupsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Group[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Group[])(base.EndInvoke("GetAllGroupsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllGroupsIDsByPath. The two-slot array matches the two contract
            /// parameters, userContext and path; unlike the permission-based variant, there is no
            /// third slot.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllGroupsIDsByPath and returns the group identifiers as strings.
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsersByPath with the same two-slot layout as the group lookups by path.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllUsersByPath. The reply is cast to Account[], the type this contract
            /// uses for users.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(base.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllUsersIDsByPath, the identifier-only form of the user lookup, again with
            /// the context in slot 0 and the path in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = base.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllUsersIDsByPath and returns user identifiers as a string array.
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchEntities with fourteen arguments, each stored at its contract position
            /// from 0 to 13. The bool filters are boxed. A nullable DateTime without a value is
            /// boxed to a null reference, while one with a value is boxed as a DateTime. For
            /// example, if createdBefore is unset and createdAfter is set, slot 5 holds null and
            /// slot 6 holds a boxed DateTime.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[14];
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
                // The operation name string must match the contract's SearchEntities operation
                // exactly. The base class uses it to choose which operation the packed arguments
                // are sent to.
                System.IAsyncResult _result = base.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchEntities and returns the matches as EntityHeaderData records.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SearchPlatformEntity. Slots 0 to 13 use the same layout as SearchEntities,
            /// and desiredResultCount goes in slot 14, which is why the array has fifteen elements.
            /// Adding a parameter means growing the array as well, or the new assignment throws
            /// IndexOutOfRangeException.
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
                _args[14] = desiredResultCount;
                // The nullable folderSearchType in slot 13 follows the same boxing rule as the
                // dates: an unset value is stored as null.
                System.IAsyncResult _result = base.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SearchPlatformEntity. The reply is cast to PlatformEntityData[], a
            /// different element type from the EntityHeaderData returned by SearchEntities, so the
            /// two searches cannot share a result handler without conversion.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(base.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSystemFolderID. The systemFolder value is boxed into slot 1, and the reply
            /// identifies the folder by ID.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = base.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSystemFolderID and returns the folder identifier as a string.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetFolderViewData. The whole actionTypes array occupies slot 2 as a single
            /// argument; it is not spread across slots.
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
            /// Completes GetFolderViewData with a single FolderViewData object rather than an
            /// array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(base.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntityByID for one entity identifier.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetEntityByID and returns a single EntityHeaderData, the same record type
            /// that SearchEntities returns in bulk.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(base.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntitiesEnsuringPermission. Although the parameter is named entityID, it
            /// is a string array, and the whole array is sent in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = base.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetEntitiesEnsuringPermission and returns the entities as an
            /// EntityHeaderData array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEntitiesForFolder. The type filter array and the boxed desiredCount take
            /// slots 2 and 3, so a call with a count of 50 carries a boxed 50 in the last slot.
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
            /// Completes GetEntitiesForFolder. The reply is an EntitySearchReturn wrapper object
            /// rather than a bare array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetElementRegistrationEntitiesForFolder with five slots. The elementTypes
            /// array sits between the entity types and the count, so the count moves to slot 4
            /// compared with GetEntitiesForFolder.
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
            /// wrapper as the plain folder query.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(base.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTypeEntities for a type given by name.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = base.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTypeEntities. The reply is only cast to object[], so callers must cast
            /// each element themselves.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(base.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts HasSubFoldersInTree for one folder.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes HasSubFoldersInTree. The cast unboxes the reply object into a bool.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetActionByUniqueName, looking up an action by its unique name.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = base.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetActionByUniqueName and returns the action as its BaseActionType base
            /// class; any more specific type must be recovered by the caller.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(base.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMyRecentFolders. The only argument is the user context, so the array has a
            /// single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMyRecentFolders and returns the folders as a Folder array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts Create. The argument order is context, name, description, parent folder ID
            /// and task type data, in slots 0 to 4. The first parameter is named context here, but
            /// it fills the same slot 0 as userContext does elsewhere.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.TaskTypeData data, System.AsyncCallback callback, object asyncState) {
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
            /// Completes Create. The reply is a string; the code only shows that it is returned,
            /// not what it identifies.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchData for the folder entity whose identifier is in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchData and casts the reply to TaskTypeData, the same type that Create
            /// and SaveFolderWithData send to the service.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.TaskTypeData EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.TaskTypeData _result = ((Decisions.TaskTracking.Service.Task.TaskTypeData)(base.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteFolderWithData for one folder entity identifier.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = base.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Has no result, but still has to be called. Calling it completes the pending
            /// operation and lets a fault from the service surface. The value EndInvoke returns is
            /// discarded.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Starts SaveFolderWithData, sending the TaskTypeData to store in slot 2 after the
            /// context and folder identifier.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TaskTracking.Service.Task.TaskTypeData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = base.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveFolderWithData. Like the delete operation, it returns nothing, but it
            /// is where a failed save would surface as an exception.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Starts GetTaskStates for one task type identifier.
            /// </summary>
            public System.IAsyncResult BeginGetTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskStates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTaskStates and returns the states as TaskStateDisplayData, the same
            /// type that AddOrUpdateTaskDefinition accepts.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[] EndGetTaskStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[] _result = ((Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[])(base.EndInvoke("GetTaskStates", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTaskStateTransitions for one task type identifier.
            /// </summary>
            public System.IAsyncResult BeginGetTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskStateTransitions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTaskStateTransitions and returns TaskStateTransitionDisplayData
            /// records, matching the transitions parameter of AddOrUpdateTaskDefinition.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[] EndGetTaskStateTransitions(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[] _result = ((Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[])(base.EndInvoke("GetTaskStateTransitions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts AddOrUpdateTaskDefinition. The states array and the transitions array each
            /// take one slot, 2 and 3. That gives four arguments in total, even though the
            /// definition may contain many states and transitions.
            /// </summary>
            public System.IAsyncResult BeginAddOrUpdateTaskDefinition(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[] states, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[] transitions, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                _args[2] = states;
                _args[3] = transitions;
                System.IAsyncResult _result = base.BeginInvoke("AddOrUpdateTaskDefinition", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes AddOrUpdateTaskDefinition. There is no result, so the only effect of this
            /// call is finishing the operation and raising any fault.
            /// </summary>
            public void EndAddOrUpdateTaskDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddOrUpdateTaskDefinition", _args, result);
            }
            
            /// <summary>
            /// Starts DeleteTaskStates. The state identifiers travel together as one string array
            /// in slot 2.
            /// </summary>
            public System.IAsyncResult BeginDeleteTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] stateIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                _args[2] = stateIds;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTaskStates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteTaskStates. It returns nothing.
            /// </summary>
            public void EndDeleteTaskStates(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTaskStates", _args, result);
            }
            
            /// <summary>
            /// Starts DeleteTaskStateTransitions, with the same layout as DeleteTaskStates but
            /// carrying transition identifiers.
            /// </summary>
            public System.IAsyncResult BeginDeleteTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] transitionIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                _args[2] = transitionIds;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTaskStateTransitions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteTaskStateTransitions. It returns nothing.
            /// </summary>
            public void EndDeleteTaskStateTransitions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTaskStateTransitions", _args, result);
            }
            
            /// <summary>
            /// Starts GetTaskStateAddContext with nine slots. Slots 2 to 5 hold the boxed display
            /// position and size; for example, displayX 10 and displayY 20 become boxed 10 and 20
            /// in slots 2 and 3. Slot 6 holds the current state identifier, and slots 7 and 8 hold
            /// the two port numbers. Keeping these ints in contract order matters, since swapping
            /// any two would not be caught by the type checker.
            /// </summary>
            public System.IAsyncResult BeginGetTaskStateAddContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[9];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                _args[2] = displayX;
                _args[3] = displayY;
                _args[4] = displayWidth;
                _args[5] = displayHeight;
                _args[6] = currentStateId;
                _args[7] = currentStatePort;
                _args[8] = nextStatePort;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskStateAddContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTaskStateAddContext and returns a string.
            /// </summary>
            public string EndGetTaskStateAddContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetTaskStateAddContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTaskStateTransitionEditContext for one transition within one task type.
            /// </summary>
            public System.IAsyncResult BeginGetTaskStateTransitionEditContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string transitionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskTypeId;
                _args[2] = transitionId;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskStateTransitionEditContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTaskStateTransitionEditContext and returns a string, the same result
            /// type as GetTaskStateAddContext.
            /// </summary>
            public string EndGetTaskStateTransitionEditContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetTaskStateTransitionEditContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllTaskPriorities. The parameter here is spelled taskTypeID, but it fills
            /// the same slot 1 as taskTypeId in the state operations.
            /// </summary>
            public System.IAsyncResult BeginGetAllTaskPriorities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskTypeID;
                System.IAsyncResult _result = base.BeginInvoke("GetAllTaskPriorities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAllTaskPriorities and returns TaskPriority records.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority[] EndGetAllTaskPriorities(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority[] _result = ((Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority[])(base.EndInvoke("GetAllTaskPriorities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetDefaultTaskPriority for one task type.
            /// </summary>
            public System.IAsyncResult BeginGetDefaultTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = taskTypeID;
                System.IAsyncResult _result = base.BeginInvoke("GetDefaultTaskPriority", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetDefaultTaskPriority and returns a single TaskPriority rather than an
            /// array.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority EndGetDefaultTaskPriority(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority _result = ((Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority)(base.EndInvoke("GetDefaultTaskPriority", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTaskPriorityByName. The priority name goes in slot 2 after the task type
            /// identifier.
            /// </summary>
            public System.IAsyncResult BeginGetTaskPriorityByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string priorityName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskTypeID;
                _args[2] = priorityName;
                System.IAsyncResult _result = base.BeginInvoke("GetTaskPriorityByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetTaskPriorityByName and casts the reply to a single TaskPriority.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority EndGetTaskPriorityByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority _result = ((Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority)(base.EndInvoke("GetTaskPriorityByName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSLADefinitionByName. Its three-slot layout mirrors GetTaskPriorityByName,
            /// with the SLA definition name in slot 2.
            /// </summary>
            public System.IAsyncResult BeginGetSLADefinitionByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string slaDefinitionName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = taskTypeID;
                _args[2] = slaDefinitionName;
                System.IAsyncResult _result = base.BeginInvoke("GetSLADefinitionByName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetSLADefinitionByName and casts the reply to SLADefinition. Like every
            /// End method here, it must receive the IAsyncResult that its own Begin returned.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition EndGetSLADefinitionByName(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition _result = ((Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition)(base.EndInvoke("GetSLADefinitionByName", _args, result)));
                return _result;
            }
        }
    }
}
