/*
 * Exposes a remote task-type service as ordinary blocking calls over System.ServiceModel. Each
 * public wrapper starts the matching asynchronous operation through the ITaskTypeService
 * interface, then at once waits on its End method, so the caller gets the result or the failure on
 * its own thread. The nested TaskTypeServiceClientChannel carries the Begin/End pairs to the wire.
 * It packs each call's arguments into an object array in parameter order and names the remote
 * operation with a string, then casts the untyped reply back to the declared return type. A
 * wrapper's Begin and End halves must always name the same operation, or the reply cannot be
 * matched.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    public partial class TaskTypeServiceWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService>, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService {
        
        /// <summary>
        /// Every wrapper from here on follows the same two steps: call Begin with the caller's
        /// arguments, then pass the returned IAsyncResult straight to End. Calling through the
        /// ITaskTypeService cast reaches the interface members whether they are implemented
        /// implicitly or explicitly. The methods are virtual, so a subclass can override any single
        /// operation, for example to stub it, without touching the channel.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            // The callback and the state object are null because nothing waits for a completion
            // notice; the IAsyncResult is handed to End on the very next line.
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
            // End blocks until the reply arrives. Any exception raised by the call, such as a
            // fault, a timeout or a communication error, is thrown here on the caller's thread
            // rather than at the Begin call.
            return  ((ITaskTypeService)(this)).EndGetGroupPermissionByPath(inValue);
        }
        
        /// <summary>
        /// Same shape as GetGroupPermissionByPath, with the same three arguments, but it starts a
        /// separate remote operation, so the two results come from different server calls.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
            return  ((ITaskTypeService)(this)).EndGetGroupEffectivePermissionByPath(inValue);
        }
        
        /// <summary>
        /// The permission argument is passed through unchanged as a call parameter. This wrapper
        /// keeps no state between calls, so two calls with different permissions are independent
        /// round trips.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskTypeService)(this)).EndGetAllUsersWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Pairs with GetAllUsersWithAccessByPath: both take the same inputs, but this one returns
        /// string IDs instead of Account objects. The reply array holds whatever the server sends
        /// back.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskTypeService)(this)).EndGetAllUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// The effective-access variant of the user lookup, with the same three inputs. Only the
        /// operation started by Begin differs.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskTypeService)(this)).EndGetAllEffectiveUsersWithAccessByPath(inValue);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskTypeService)(this)).EndGetAllEffectiveUsersIDsWithAccessByPath(inValue);
        }
        
        /// <summary>
        /// Takes no permission filter, so the call carries only the context and the path.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
            return ((ITaskTypeService)(this)).EndGetAllEffectiveUsersByPath(inValue);
        }
        
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
            return ((ITaskTypeService)(this)).EndGetAllEffectiveUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Group counterpart of the user lookups above. It returns Group objects, and its sibling
        /// GetAllGroupsIDsWithAccessByPath returns their IDs as strings.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskTypeService)(this)).EndGetAllGroupsWithAccessByPath(inValue);
        }
        
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
            return ((ITaskTypeService)(this)).EndGetAllGroupsIDsWithAccessByPath(inValue);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllGroupsByPath(userContext, path, null, null);
            return ((ITaskTypeService)(this)).EndGetAllGroupsByPath(inValue);
        }
        
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllGroupsIDsByPath(userContext, path, null, null);
            return ((ITaskTypeService)(this)).EndGetAllGroupsIDsByPath(inValue);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllUsersByPath(userContext, path, null, null);
            return ((ITaskTypeService)(this)).EndGetAllUsersByPath(inValue);
        }
        
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllUsersIDsByPath(userContext, path, null, null);
            return ((ITaskTypeService)(this)).EndGetAllUsersIDsByPath(inValue);
        }
        
        /// <summary>
        /// Forwards fourteen search inputs in a single round trip. The nullable dates and the
        /// nullable folderSearchType may be null and are sent as null; the wrapper applies no
        /// defaults and checks nothing.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            // The arguments are positional, so they must stay in exactly this order. For example,
            // swapping createdBefore and createdAfter would still compile, because both are
            // DateTime?, but would send each value to the wrong parameter.
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
            return ((ITaskTypeService)(this)).EndSearchEntities(inValue);
        }
        
        /// <summary>
        /// Same inputs as SearchEntities, in the same order, plus desiredResultCount as the last
        /// value before the callback and state. The count is sent exactly as given; no range is
        /// enforced here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
            return ((ITaskTypeService)(this)).EndSearchPlatformEntity(inValue);
        }
        
        /// <summary>
        /// The SystemFolder value is forwarded as given, and the folder ID string comes back from
        /// the server.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetSystemFolderID(userContext, systemFolder, null, null);
            return ((ITaskTypeService)(this)).EndGetSystemFolderID(inValue);
        }
        
        /// <summary>
        /// The actionTypes array is sent as one argument together with the folder ID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
            return  ((ITaskTypeService)(this)).EndGetFolderViewData(inValue);
        }
        
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            return  ((ITaskTypeService)(this)).EndGetEntityByID(inValue);
        }
        
        /// <summary>
        /// The whole entityID array goes out in one call, so many IDs cost one round trip rather
        /// than one call per ID.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return  ((ITaskTypeService)(this)).EndGetEntitiesEnsuringPermission(inValue);
        }
        
        /// <summary>
        /// desiredCount is forwarded unchanged. This wrapper does no paging or looping of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return  ((ITaskTypeService)(this)).EndGetEntitiesForFolder(inValue);
        }
        
        /// <summary>
        /// Adds an ElementType array to the inputs of GetEntitiesForFolder. Both arrays are sent
        /// side by side as separate parameters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return  ((ITaskTypeService)(this)).EndGetElementRegistrationEntitiesForFolder(inValue);
        }
        
        /// <summary>
        /// The server's reply is returned as object[], so callers must cast each element
        /// themselves.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((ITaskTypeService)(this)).EndGetTypeEntities(inValue);
        }
        
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return  ((ITaskTypeService)(this)).EndHasSubFoldersInTree(inValue);
        }
        
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return  ((ITaskTypeService)(this)).EndGetActionByUniqueName(inValue);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return  ((ITaskTypeService)(this)).EndGetMyRecentFolders(inValue);
        }
        
        /// <summary>
        /// Create returns the string that End yields. The TaskTypeData instance goes over as a call
        /// argument together with the name, the description and the parent folder ID.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.TaskTypeData data) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return  ((ITaskTypeService)(this)).EndCreate(inValue);
        }
        
        public virtual Decisions.TaskTracking.Service.Task.TaskTypeData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginFetchData(context, folderEntityID, null, null);
            return  ((ITaskTypeService)(this)).EndFetchData(inValue);
        }
        
        /// <summary>
        /// Even with no return value, End is still called. That is what blocks until the operation
        /// finishes and what surfaces a failure; without it the caller would return before the
        /// delete completed and never see an error.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((ITaskTypeService)(this)).EndDeleteFolderWithData(inValue);
        }
        
        /// <summary>
        /// Void like DeleteFolderWithData: End waits for the save to finish and rethrows any
        /// failure.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TaskTracking.Service.Task.TaskTypeData data) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((ITaskTypeService)(this)).EndSaveFolderWithData(inValue);
        }
        
        /// <summary>
        /// Reads the state list for one task type. GetTaskStateTransitions below reads that type's
        /// transitions through a separate call.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[] GetTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetTaskStates(userContext, taskTypeId, null, null);
            return  ((ITaskTypeService)(this)).EndGetTaskStates(inValue);
        }
        
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[] GetTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetTaskStateTransitions(userContext, taskTypeId, null, null);
            return  ((ITaskTypeService)(this)).EndGetTaskStateTransitions(inValue);
        }
        
        /// <summary>
        /// States and transitions travel together in one call, so both arrays reach the server in
        /// the same request.
        /// </summary>
        public virtual void AddOrUpdateTaskDefinition(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData[] states, Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData[] transitions) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginAddOrUpdateTaskDefinition(userContext, taskTypeId, states, transitions, null, null);
            ((ITaskTypeService)(this)).EndAddOrUpdateTaskDefinition(inValue);
        }
        
        /// <summary>
        /// Takes a task type ID plus an array of state IDs, all sent in one call; the wrapper does
        /// not check the array for empty or duplicate entries.
        /// </summary>
        public virtual void DeleteTaskStates(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] stateIds) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginDeleteTaskStates(userContext, taskTypeId, stateIds, null, null);
            ((ITaskTypeService)(this)).EndDeleteTaskStates(inValue);
        }
        
        public virtual void DeleteTaskStateTransitions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string[] transitionIds) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginDeleteTaskStateTransitions(userContext, taskTypeId, transitionIds, null, null);
            ((ITaskTypeService)(this)).EndDeleteTaskStateTransitions(inValue);
        }
        
        /// <summary>
        /// The four display integers and the two port numbers are forwarded in this fixed order: x,
        /// y, width, height, then currentStateId, currentStatePort, nextStatePort. All of them are
        /// ints, so a reordering would compile silently and send wrong values.
        /// </summary>
        public virtual string GetTaskStateAddContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, int displayX, int displayY, int displayWidth, int displayHeight, string currentStateId, int currentStatePort, int nextStatePort) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetTaskStateAddContext(userContext, taskTypeId, displayX, displayY, displayWidth, displayHeight, currentStateId, currentStatePort, nextStatePort, null, null);
            return  ((ITaskTypeService)(this)).EndGetTaskStateAddContext(inValue);
        }
        
        /// <summary>
        /// Returns the string that End yields for the given task type and transition ID.
        /// </summary>
        public virtual string GetTaskStateTransitionEditContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeId, string transitionId) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetTaskStateTransitionEditContext(userContext, taskTypeId, transitionId, null, null);
            return  ((ITaskTypeService)(this)).EndGetTaskStateTransitionEditContext(inValue);
        }
        
        /// <summary>
        /// The three priority lookups below share the taskTypeID argument. This one returns the
        /// whole array, GetDefaultTaskPriority returns a single priority, and GetTaskPriorityByName
        /// selects by name.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority[] GetAllTaskPriorities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetAllTaskPriorities(userContext, taskTypeID, null, null);
            return  ((ITaskTypeService)(this)).EndGetAllTaskPriorities(inValue);
        }
        
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority GetDefaultTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetDefaultTaskPriority(userContext, taskTypeID, null, null);
            return  ((ITaskTypeService)(this)).EndGetDefaultTaskPriority(inValue);
        }
        
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriority GetTaskPriorityByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string priorityName) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetTaskPriorityByName(userContext, taskTypeID, priorityName, null, null);
            return  ((ITaskTypeService)(this)).EndGetTaskPriorityByName(inValue);
        }
        
        /// <summary>
        /// Looks an SLA definition up by name within one task type and returns the single object
        /// from End.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition GetSLADefinitionByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string taskTypeID, string slaDefinitionName) {
            System.IAsyncResult inValue = ((ITaskTypeService)(this)).BeginGetSLADefinitionByName(userContext, taskTypeID, slaDefinitionName, null, null);
            return  ((ITaskTypeService)(this)).EndGetSLADefinitionByName(inValue);
        }

        private partial class TaskTypeServiceClientChannel : System.ServiceModel.ClientBase<ITaskTypeService>.ChannelBase<ITaskTypeService>, ITaskTypeService {
            #pragma warning disable 1591

            /// <summary>
            /// Passes the owning ClientBase to ChannelBase, so every BeginInvoke and EndInvoke in
            /// this class runs over that client's channel and endpoint settings.
            /// </summary>
            public TaskTypeServiceClientChannel(System.ServiceModel.ClientBase<ITaskTypeService> client) : 
                    base(client) {
            }

            /// <summary>
            /// The array length matches the operation's parameter count, here two. Slot 0 holds
            /// userId and slot 1 holds password, in the order the operation declares them.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The string must name an operation of ITaskTypeService. A misspelled name matches
                // no operation, and the call fails instead of reaching the server.
                System.IAsyncResult result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return result;
            }

            /// <summary>
            /// End passes an empty argument array because this operation has no out or ref
            /// parameters for EndInvoke to fill.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast to the declared type; a reply of
                // another type would raise InvalidCastException here.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// Builds the same two-slot array as BeginGetSessionUserContext, but starts a different
            /// remote operation.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes no service arguments, so it sends an empty array and only the callback and
            /// state are passed along.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult res = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return res;
            }

            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }

            /// <summary>
            /// Slot 0 holds the user context and slot 1 the id. Every context-bearing operation
            /// below follows this convention, with the context first.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return result;
            }

            /// <summary>
            /// The reply is unboxed to bool, so EndInvoke must return a boxed bool for this cast to
            /// succeed.
            /// </summary>
            public bool EndExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("Exists", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderID;
                System.IAsyncResult result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }

            /// <summary>
            /// Carries only the user context, so the array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }

            /// <summary>
            /// The whole Folder entity is sent as the second argument.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult result = base.BeginInvoke("Save", _args, callback, asyncState);
                return result;
            }

            /// <summary>
            /// The result of EndInvoke is discarded; the call is still needed to complete the
            /// operation and rethrow any failure.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }

            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return result;
            }

            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }

            /// <summary>
            /// Three slots: the context, the search text and the QueryMatchType value, in that
            /// order.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult result = base.BeginInvoke("Search", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single-argument call like BeginGetAll; its reply is cast to FolderForTree[].
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }

            /// <summary>
            /// Adding to and removing from favorites are separate operations, and both send the
            /// same two values, the context and the folder ID.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return result;
            }

            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }

            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return result;
            }

            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }

            /// <summary>
            /// Same two-slot layout as the add and remove calls; its End unboxes a bool.
            /// </summary>
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return result;
            }

            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends only the user context, and its End casts the reply to Folder[].
            /// </summary>
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return result;
            }

            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same single-slot layout as BeginGetMyFavorites, but it names the
            /// GetMyFavoritesForTree operation.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return result;
            }
            #pragma warning restore 1591
        }
    }
}
