/*
 * Relays task, folder, entity, contact and classification operations to a remote service over a
 * WCF channel using the Begin/End asynchronous pattern. Each Begin method copies its arguments, in
 * the operation's declared parameter order, into an object array. It passes that array with the
 * operation name to the channel's BeginInvoke and returns the IAsyncResult that tracks the call.
 * The matching End method passes that same IAsyncResult and the same operation name to EndInvoke,
 * then casts the returned object to the operation's result type. A caller must hand each Begin's
 * result to its own End to get the reply, or to see any failure that occurred during the call.
 */
namespace Decisions.TaskTracking.Service {
    
    
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
        
        private partial class TaskServiceOf_BasicTaskDataClientChannel : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.ChannelBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
            
            /// <summary>
            /// Starts the remote GetAllGroupsIDsByPath call. The user context fills slot 0 and the
            /// path fills slot 1, matching the operation's parameter positions; swapping them would
            /// bind each value to the other parameter. The callback runs when the call completes,
            /// and asyncState comes back through the result's AsyncState.
            /// </summary>
            public System.IAsyncResult BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                // The array is sized to the operation's own parameters only. The callback and
                // asyncState are not counted because they go to BeginInvoke as separate arguments.
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                // The operation name string must be identical to the one used in
                // EndGetAllGroupsIDsByPath, because the channel resolves both halves of the call
                // to the contract operation by this name.
                System.IAsyncResult _result = this.BeginInvoke("GetAllGroupsIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes a call started by BeginGetAllGroupsIDsByPath and must receive the
            /// IAsyncResult that Begin returned. If the call has not finished yet, EndInvoke waits
            /// for it. A fault or communication error from the call is raised here as an exception.
            /// </summary>
            public string[] EndGetAllGroupsIDsByPath(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters for
                // EndInvoke to write back.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object, and the cast gives it the declared string
                // array type. A null reply passes through the cast as null.
                string[] _result = ((string[])(this.EndInvoke("GetAllGroupsIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same two-slot layout as BeginGetAllGroupsIDsByPath, with context then path,
            /// but targets GetAllUsersByPath.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = this.BeginInvoke("GetAllUsersByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an Account array, so the caller receives full account objects
            /// rather than the ID strings returned by EndGetAllUsersIDsByPath.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Accounts.Account[] EndGetAllUsersByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Accounts.Account[] _result = ((TorveNor.ServiceLayer.Services.Accounts.Account[])(this.EndInvoke("GetAllUsersByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Targets GetAllUsersIDsByPath with the same context-then-path layout as the other
            /// by-path calls. Only the operation name differs, so a mismatched name here would
            /// start a different operation.
            /// </summary>
            public System.IAsyncResult BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = path;
                System.IAsyncResult _result = this.BeginInvoke("GetAllUsersIDsByPath", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAllUsersIDsByPath and returns the IDs as a string array.
            /// </summary>
            public string[] EndGetAllUsersIDsByPath(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(this.EndInvoke("GetAllUsersIDsByPath", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Packs all fourteen search filters in declared order. The nullable dates and the
            /// nullable folder search type are boxed, so an unset value travels as null rather than
            /// as a default date. The bool flags are boxed as plain true or false.
            /// </summary>
            public System.IAsyncResult BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.AsyncCallback callback, object asyncState) {
                // Fourteen slots, one per filter from userContext through folderSearchType. For
                // example, createdBefore sits in slot 5 and createdAfter in slot 6, so swapping
                // those two lines would send each date to the other parameter.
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
                // The tags array is stored whole in one slot, not spread across slots. A null
                // array is sent as null.
                _args[11] = tags;
                _args[12] = rootFolderId;
                _args[13] = folderSearchType;
                // The operation name must match EndSearchEntities exactly, or the reply would be
                // read against the wrong operation.
                System.IAsyncResult _result = this.BeginInvoke("SearchEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the matches as entity header records. The cast fails with an exception if
            /// the reply is not of that array type.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(this.EndInvoke("SearchEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Carries the same fourteen filters as BeginSearchEntities at the same positions, plus
            /// a desired result count, and targets SearchPlatformEntity instead.
            /// </summary>
            public System.IAsyncResult BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, System.AsyncCallback callback, object asyncState) {
                // Fifteen slots: the SearchEntities layout in slots 0 to 13, followed by
                // desiredResultCount in slot 14, which must stay last.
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
                // The count is boxed as an int and passed through unchanged; this method applies
                // no range check to it.
                _args[14] = desiredResultCount;
                System.IAsyncResult _result = this.BeginInvoke("SearchPlatformEntity", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike EndSearchEntities, this casts the reply to platform entity data records.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] EndSearchPlatformEntity(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] _result = ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(this.EndInvoke("SearchPlatformEntity", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks for the ID of a well-known system folder. The SystemFolder value is boxed into
            /// slot 1 beside the user context.
            /// </summary>
            public System.IAsyncResult BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = systemFolder;
                System.IAsyncResult _result = this.BeginInvoke("GetSystemFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the folder ID as a string exactly as EndInvoke delivers it.
            /// </summary>
            public string EndGetSystemFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetSystemFolderID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests folder view data for one folder ID. The action types array goes whole in
            /// slot 2 and is passed along as given, including null.
            /// </summary>
            public System.IAsyncResult BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = folderID;
                _args[2] = actionTypes;
                System.IAsyncResult _result = this.BeginInvoke("GetFolderViewData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a single FolderViewData object rather than an array.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.FolderViewData EndGetFolderViewData(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderViewData _result = ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(this.EndInvoke("GetFolderViewData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up one entity by its ID string. The ID sits in slot 1 after the user context.
            /// </summary>
            public System.IAsyncResult BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetEntityByID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns one entity header record, or null if the reply is null.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData EndGetEntityByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData _result = ((TorveNor.Data.ORMapper.EntityHeaderData)(this.EndInvoke("GetEntityByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole array of IDs in a single slot, so one remote call covers every ID in
            /// the array.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entityID;
                System.IAsyncResult _result = this.BeginInvoke("GetEntitiesEnsuringPermission", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the entity header records from GetEntitiesEnsuringPermission as one array.
            /// </summary>
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesEnsuringPermission(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(this.EndInvoke("GetEntitiesEnsuringPermission", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Lists entities in a folder. The slots hold folder ID, type filter array and desired
            /// count, in that order, after the user context.
            /// </summary>
            public System.IAsyncResult BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = typeNames;
                _args[3] = desiredCount;
                System.IAsyncResult _result = this.BeginInvoke("GetEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns an EntitySearchReturn object rather than a bare array, unlike the search
            /// operations above.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(this.EndInvoke("GetEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Extends the BeginGetEntitiesForFolder layout with an element type array in slot 3,
            /// which pushes desiredCount to slot 4. All five slots must keep this order.
            /// </summary>
            public System.IAsyncResult BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = userContext;
                _args[1] = folderid;
                _args[2] = types;
                _args[3] = elementTypes;
                _args[4] = desiredCount;
                System.IAsyncResult _result = this.BeginInvoke("GetElementRegistrationEntitiesForFolder", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Shares its reply type with EndGetEntitiesForFolder but must be paired only with
            /// BeginGetElementRegistrationEntitiesForFolder.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn _result = ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(this.EndInvoke("GetElementRegistrationEntitiesForFolder", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests entities by a type name string placed in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = typeName;
                System.IAsyncResult _result = this.BeginInvoke("GetTypeEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is typed only as object[], so callers must cast each element themselves.
            /// </summary>
            public object[] EndGetTypeEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                object[] _result = ((object[])(this.EndInvoke("GetTypeEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks whether a folder has subfolders, passing the folder ID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = this.BeginInvoke("HasSubFoldersInTree", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast unboxes the reply into a bool, so unlike the array casts it never produces
            /// null.
            /// </summary>
            public bool EndHasSubFoldersInTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("HasSubFoldersInTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up an action by its unique name, passed as a string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = actionUniqueName;
                System.IAsyncResult _result = this.BeginInvoke("GetActionByUniqueName", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the action as a BaseActionType, the type the contract declares for this
            /// operation.
            /// </summary>
            public TorveNor.ServiceLayer.Actions.BaseActionType EndGetActionByUniqueName(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Actions.BaseActionType _result = ((TorveNor.ServiceLayer.Actions.BaseActionType)(this.EndInvoke("GetActionByUniqueName", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This operation takes only the user context, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = this.BeginInvoke("GetMyRecentFolders", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of Folder objects.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRecentFolders(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(this.EndInvoke("GetMyRecentFolders", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends context, name, description, parent folder ID and task data in that order. The
            /// parent folder ID comes before the data, not after the context.
            /// </summary>
            public System.IAsyncResult BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                System.IAsyncResult _result = this.BeginInvoke("Create", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string that Create replies with.
            /// </summary>
            public string EndCreate(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("Create", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches the task data for one folder entity, identified by the ID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = this.BeginInvoke("FetchData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to BasicTaskData, the same type that Create and SaveFolderWithData
            /// send out.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData EndFetchData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData _result = ((Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData)(this.EndInvoke("FetchData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a delete request for one folder entity and its data, identified by the ID in
            /// slot 1.
            /// </summary>
            public System.IAsyncResult BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = folderEntityID;
                System.IAsyncResult _result = this.BeginInvoke("DeleteFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This operation returns nothing. Calling End is still how the caller learns that the
            /// delete finished or failed, because errors surface from EndInvoke.
            /// </summary>
            public void EndDeleteFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Saves task data against an existing folder entity. The ID goes in slot 1 and the
            /// data object in slot 2.
            /// </summary>
            public System.IAsyncResult BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = folderEntityID;
                _args[2] = data;
                System.IAsyncResult _result = this.BeginInvoke("SaveFolderWithData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Discards EndInvoke's return value. The method exists to complete the call and raise
            /// any failure from it.
            /// </summary>
            public void EndSaveFolderWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SaveFolderWithData", _args, result);
            }
            
            /// <summary>
            /// Uses the same five-slot layout as BeginCreate but targets the CreateSimpleTask
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginCreateSimpleTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = context;
                _args[1] = name;
                _args[2] = description;
                _args[3] = parentFolderID;
                _args[4] = data;
                System.IAsyncResult _result = this.BeginInvoke("CreateSimpleTask", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CreateSimpleTask.
            /// </summary>
            public string EndCreateSimpleTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("CreateSimpleTask", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts the task folder ID before name and description. This ordering differs from
            /// BeginCreate, where the parent folder ID follows the description.
            /// </summary>
            public System.IAsyncResult BeginCreateTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string name, string description, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = name;
                _args[3] = description;
                System.IAsyncResult _result = this.BeginInvoke("CreateTask", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CreateTask.
            /// </summary>
            public string EndCreateTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("CreateTask", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Extends the CreateTask layout with four nullable dates in slots 4 to 7: target,
            /// late, due, then escalate. A null date is boxed as null.
            /// </summary>
            public System.IAsyncResult BeginCreateTaskWithDates(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string name, string description, System.Nullable<System.DateTime> targetDate, System.Nullable<System.DateTime> lateDate, System.Nullable<System.DateTime> dueDate, System.Nullable<System.DateTime> escalateDate, System.AsyncCallback callback, object asyncState) {
                // Eight slots: four for context, folder ID, name and description, then four for
                // the dates.
                object[] _args = new object[8];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = name;
                _args[3] = description;
                _args[4] = targetDate;
                _args[5] = lateDate;
                _args[6] = dueDate;
                _args[7] = escalateDate;
                System.IAsyncResult _result = this.BeginInvoke("CreateTaskWithDates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the string reply of CreateTaskWithDates.
            /// </summary>
            public string EndCreateTaskWithDates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("CreateTaskWithDates", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the new state as a plain string in slot 2. This method does not check the
            /// value before sending it.
            /// </summary>
            public System.IAsyncResult BeginChangeTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string newState, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = newState;
                System.IAsyncResult _result = this.BeginInvoke("ChangeTaskState", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing; it completes the state change and raises any failure from the call.
            /// </summary>
            public void EndChangeTaskState(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("ChangeTaskState", _args, result);
            }
            
            /// <summary>
            /// Reads a task's state for the folder ID in slot 1. The state comes back as the string
            /// that EndGetTaskState casts.
            /// </summary>
            public System.IAsyncResult BeginGetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = taskFolderID;
                System.IAsyncResult _result = this.BeginInvoke("GetTaskState", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetTaskState(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetTaskState", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Requests all contacts of a task, passing the task folder ID in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = taskFolderID;
                System.IAsyncResult _result = this.BeginInvoke("GetTaskContacts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to a TaskContact array.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.TaskContact[] EndGetTaskContacts(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.TaskContact[] _result = ((Decisions.TaskTracking.Service.Task.TaskContact[])(this.EndInvoke("GetTaskContacts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same layout as BeginGetTaskContacts but targets the separate
            /// GetPrimaryTaskContacts operation.
            /// </summary>
            public System.IAsyncResult BeginGetPrimaryTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = taskFolderID;
                System.IAsyncResult _result = this.BeginInvoke("GetPrimaryTaskContacts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Shares its reply type with EndGetTaskContacts, so pairing it with the wrong Begin
            /// would still cast without error while reading the wrong operation's reply.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.TaskContact[] EndGetPrimaryTaskContacts(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.TaskTracking.Service.Task.TaskContact[] _result = ((Decisions.TaskTracking.Service.Task.TaskContact[])(this.EndInvoke("GetPrimaryTaskContacts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Creates a task with contacts, assets, documents, an initial comment and task data in
            /// one call. All thirteen values must stay in declared order.
            /// </summary>
            public System.IAsyncResult BeginCreateFullTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, Decisions.TaskTracking.Service.Task.TaskContact[] otherContacts, string[] assetIDs, TorveNor.Data.DataTypes.FileData[] documents, TorveNor.ServiceLayer.Actions.Common.TitleAndDescription initialComment, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData taskData, System.AsyncCallback callback, object asyncState) {
                // Thirteen slots. The several string arrays (contact account IDs, contact emails,
                // asset IDs) are each passed whole in their own slot.
                object[] _args = new object[13];
                _args[0] = context;
                _args[1] = folderId;
                _args[2] = title;
                _args[3] = description;
                // The bool is boxed here; it is the only value-type argument of this operation.
                _args[4] = currentUserIsContact;
                _args[5] = contactAccountIDs;
                _args[6] = contactEmailAddresses;
                _args[7] = initialPriority;
                _args[8] = otherContacts;
                _args[9] = assetIDs;
                _args[10] = documents;
                _args[11] = initialComment;
                _args[12] = taskData;
                System.IAsyncResult _result = this.BeginInvoke("CreateFullTask", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to TaskIdentifer, the result type shared with
            /// EndCreateFullTaskWithCreatorForTask.
            /// </summary>
            public TaskIdentifer EndCreateFullTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                TaskIdentifer _result = ((TaskIdentifer)(this.EndInvoke("CreateFullTask", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a single TaskCreatorWrapper object instead of the long parameter list of
            /// BeginCreateFullTask.
            /// </summary>
            public System.IAsyncResult BeginCreateFullTaskWithCreatorForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, Decisions.ServiceManagement.Task.TaskCreatorWrapper taskCreatorWrapper, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = taskCreatorWrapper;
                System.IAsyncResult _result = this.BeginInvoke("CreateFullTaskWithCreatorForTask", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns a TaskIdentifer just as EndCreateFullTask does, but must be paired only with
            /// its own Begin.
            /// </summary>
            public TaskIdentifer EndCreateFullTaskWithCreatorForTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                TaskIdentifer _result = ((TaskIdentifer)(this.EndInvoke("CreateFullTaskWithCreatorForTask", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds one contact to a task. The nine slots hold context, folder ID, first and last
            /// name, email, account ID, two phone numbers and the primary flag.
            /// </summary>
            public System.IAsyncResult BeginAddTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary, System.AsyncCallback callback, object asyncState) {
                // Several adjacent slots hold strings, so swapping phone and secondphone, or
                // firstName and lastName, would not be caught by the compiler.
                object[] _args = new object[9];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = firstName;
                _args[3] = lastName;
                _args[4] = emailAddress;
                _args[5] = accountID;
                _args[6] = phone;
                _args[7] = secondphone;
                _args[8] = isPrimary;
                System.IAsyncResult _result = this.BeginInvoke("AddTaskContact", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing; it completes the add and raises any failure from the call.
            /// </summary>
            public void EndAddTaskContact(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("AddTaskContact", _args, result);
            }
            
            /// <summary>
            /// The context parameter here is named user, but it still fills slot 0 like the context
            /// of every other operation.
            /// </summary>
            public System.IAsyncResult BeginAssociateAssetToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string taskId, string assetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user;
                _args[1] = taskId;
                _args[2] = assetId;
                System.IAsyncResult _result = this.BeginInvoke("AssociateAssetToTask", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the asset association; any failure from the call is raised here.
            /// </summary>
            public void EndAssociateAssetToTask(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("AssociateAssetToTask", _args, result);
            }
            
            /// <summary>
            /// Identifies the contact to remove by account ID in slot 2, next to the task folder ID
            /// in slot 1.
            /// </summary>
            public System.IAsyncResult BeginRemoveTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = accountID;
                System.IAsyncResult _result = this.BeginInvoke("RemoveTaskContact", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing; it completes the removal.
            /// </summary>
            public void EndRemoveTaskContact(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("RemoveTaskContact", _args, result);
            }
            
            /// <summary>
            /// Uses the same three-slot layout as BeginRemoveTaskContact, with the task folder ID
            /// then the account ID.
            /// </summary>
            public System.IAsyncResult BeginSetTaskContactAsPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = accountID;
                System.IAsyncResult _result = this.BeginInvoke("SetTaskContactAsPrimary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the primary flag change and raises any failure from the call.
            /// </summary>
            public void EndSetTaskContactAsPrimary(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetTaskContactAsPrimary", _args, result);
            }
            
            /// <summary>
            /// Matches BeginSetTaskContactAsPrimary slot for slot; only the operation name decides
            /// which flag change the service performs.
            /// </summary>
            public System.IAsyncResult BeginSetTaskContactAsNotPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = accountID;
                System.IAsyncResult _result = this.BeginInvoke("SetTaskContactAsNotPrimary", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the change to non-primary.
            /// </summary>
            public void EndSetTaskContactAsNotPrimary(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetTaskContactAsNotPrimary", _args, result);
            }
            
            /// <summary>
            /// Takes only the user context, so the array has one slot.
            /// </summary>
            public System.IAsyncResult BeginGetRootTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = context;
                System.IAsyncResult _result = this.BeginInvoke("GetRootTaskClassifications", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the root classifications as a string array.
            /// </summary>
            public string[] EndGetRootTaskClassifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(this.EndInvoke("GetRootTaskClassifications", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Passes the parent classification path as a single string in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetChildTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = classificationPath;
                System.IAsyncResult _result = this.BeginInvoke("GetChildTaskClassifications", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the child classifications as a string array.
            /// </summary>
            public string[] EndGetChildTaskClassifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(this.EndInvoke("GetChildTaskClassifications", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same layout as BeginGetChildTaskClassifications but asks only whether
            /// children exist.
            /// </summary>
            public System.IAsyncResult BeginHasSubClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = classificationPath;
                System.IAsyncResult _result = this.BeginInvoke("HasSubClassifications", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast unboxes the reply into a bool.
            /// </summary>
            public bool EndHasSubClassifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("HasSubClassifications", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Reads the classification assigned to the task whose folder ID is in slot 1.
            /// </summary>
            public System.IAsyncResult BeginGetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = context;
                _args[1] = taskFolderID;
                System.IAsyncResult _result = this.BeginInvoke("GetTaskClassification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The classification comes back as a string array, the same shape that
            /// BeginSetTaskClassification sends.
            /// </summary>
            public string[] EndGetTaskClassification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(this.EndInvoke("GetTaskClassification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole classification array in slot 2.
            /// </summary>
            public System.IAsyncResult BeginSetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string[] classification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = context;
                _args[1] = taskFolderID;
                _args[2] = classification;
                System.IAsyncResult _result = this.BeginInvoke("SetTaskClassification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing; it completes the assignment and raises any failure from the call.
            /// </summary>
            public void EndSetTaskClassification(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetTaskClassification", _args, result);
            }
        }
    }
}
