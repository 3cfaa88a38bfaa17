/*
 * Exposes the task service contract as blocking calls and as raw channel invocations. Each
 * synchronous method on the client starts the matching asynchronous operation through the contract
 * interface, with no callback and no state, and then calls the paired End method at once. The
 * caller's thread therefore waits until the reply arrives or a fault is raised. The private
 * channel class does the wire work: each Begin method packs its arguments into an object array in
 * parameter order and passes it, with the operation name, to ChannelBase.BeginInvoke. Each End
 * method passes the same name and an empty array to EndInvoke and, when the operation returns a
 * value, casts the result to the declared type. An End call must receive the IAsyncResult from its
 * own Begin call, and the wrappers ensure this by handing it straight through.
 */
namespace Decisions.TaskTracking.Service {
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
        
        /// <summary>
        /// Virtual, so a subclass can wrap or replace the blocking lookup. Casting this to the
        /// contract interface sends the call to the interface's Begin/End members, which also
        /// reaches members implemented explicitly that the class type alone would not expose.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            // Callback and state are null because nothing is notified on completion. The returned
            // IAsyncResult is the only handle to the pending request, and it must reach the
            // matching End call.
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetEntityByID(userContext, entityID, null, null);
            // EndGetEntityByID waits for the reply, then returns the header or raises whatever
            // fault the call produced. Handing it an IAsyncResult from a different operation is
            // not a valid pairing.
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetEntityByID(@__result);
        }
        
        /// <summary>
        /// The whole entityID array goes out as one argument in a single request, and all headers
        /// come back from the single End call. An empty or null array is forwarded as is, because
        /// nothing on this side checks it.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetEntitiesEnsuringPermission(@__result);
        }
        
        /// <summary>
        /// desiredCount is forwarded untouched, so a caller asking for 25 sends 25. Any limiting or
        /// paging happens on the service side, because this method does no clamping.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            // The four arguments keep their declared order ahead of the two nulls. The channel
            // maps them by position, so swapping typeNames and desiredCount would not compile, but
            // swapping two strings would silently mismatch.
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetEntitiesForFolder(@__result);
        }
        
        /// <summary>
        /// Takes two filter arrays, the entity types and the element types, and sends both in the
        /// same request, so the service receives both filters in a single call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetElementRegistrationEntitiesForFolder(@__result);
        }
        
        /// <summary>
        /// Results come back as a plain object array. Callers must cast each element to the type
        /// they expect for the given typeName, because nothing here narrows the type.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTypeEntities(userContext, typeName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTypeEntities(@__result);
        }
        
        /// <summary>
        /// The Boolean answer is produced by the End call; the method itself adds no default when
        /// the call fails, so a fault reaches the caller as an exception rather than false.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginHasSubFoldersInTree(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndHasSubFoldersInTree(@__result);
        }
        
        /// <summary>
        /// Looks an action up by its unique name string; the name is sent exactly as passed, with
        /// no trimming or case change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetActionByUniqueName(@__result);
        }
        
        /// <summary>
        /// Takes only the user context. The "my" scope is therefore whatever user that context
        /// identifies, because no other argument narrows the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyRecentFolders(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyRecentFolders(@__result);
        }
        
        /// <summary>
        /// Returns the string the service hands back from the create operation. The data object
        /// travels with name, description and parent folder in one request, so the create and its
        /// payload are submitted together.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreate(context, name, description, parentFolderID, data, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreate(@__result);
        }
        
        /// <summary>
        /// Fetches the data object stored for a folder entity. The returned instance is whatever
        /// the End call deserialized, so changes to it stay local until sent back, for example
        /// through SaveFolderWithData.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginFetchData(context, folderEntityID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndFetchData(@__result);
        }
        
        /// <summary>
        /// Returns nothing, yet the End call is still required. It blocks until the delete has
        /// finished and is where a service fault surfaces, so dropping it would turn the method
        /// into fire-and-forget with failures unseen.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID) {
            // The IAsyncResult is kept only to be handed to EndDeleteFolderWithData on the next
            // line; it is not stored or exposed.
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginDeleteFolderWithData(context, folderEntityID, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndDeleteFolderWithData(@__result);
        }
        
        /// <summary>
        /// Sends the whole data object for the folder in one request. What the service does with
        /// fields left unset is decided remotely, not here.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSaveFolderWithData(context, folderEntityID, data, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSaveFolderWithData(@__result);
        }
        
        /// <summary>
        /// Same parameter shape as Create but bound to a different contract operation, so the two
        /// can behave differently on the service even though the client code is identical.
        /// </summary>
        public virtual string CreateSimpleTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateSimpleTask(context, name, description, parentFolderID, data, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateSimpleTask(@__result);
        }
        
        /// <summary>
        /// Argument order differs from Create: the folder ID comes before name and description.
        /// Callers porting code between the two must reorder their arguments.
        /// </summary>
        public virtual string CreateTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string name, string description) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateTask(context, taskFolderID, name, description, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateTask(@__result);
        }
        
        /// <summary>
        /// All four dates are nullable. A date left null is sent as null rather than being replaced
        /// with a default, so, for example, a task with only a due date sends three nulls and one
        /// value.
        /// </summary>
        public virtual string CreateTaskWithDates(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string name, string description, System.Nullable<System.DateTime> targetDate, System.Nullable<System.DateTime> lateDate, System.Nullable<System.DateTime> dueDate, System.Nullable<System.DateTime> escalateDate) {
            // Eight arguments then callback and state. The dates keep the target, late, due,
            // escalate order, and because they share a type a swapped pair would compile and send
            // the wrong dates.
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateTaskWithDates(context, taskFolderID, name, description, targetDate, lateDate, dueDate, escalateDate, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateTaskWithDates(@__result);
        }

        /// <summary>
        /// The new state is a free string sent unchanged; which values are accepted is decided by
        /// the service, and a rejected value surfaces as an exception from the End call.
        /// </summary>
        public virtual void ChangeTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string newState) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginChangeTaskState(context, taskFolderID, newState, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndChangeTaskState(@__result);
        }
        
        /// <summary>
        /// Returns the state as the service reports it, in the same string form that
        /// ChangeTaskState and SetTaskState take.
        /// </summary>
        public virtual string GetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTaskState(context, taskFolderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTaskState(@__result);
        }

        /// <summary>
        /// Returns every contact the service lists for the task, while GetPrimaryTaskContacts below
        /// asks a separate operation for the primary ones only.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTaskContacts(context, taskFolderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTaskContacts(@__result);
        }
        
        public virtual Decisions.TaskTracking.Service.Task.TaskContact[] GetPrimaryTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetPrimaryTaskContacts(context, taskFolderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetPrimaryTaskContacts(@__result);
        }
        
        /// <summary>
        /// Sends the task's fields, contacts, assets, documents, first comment and data in a single
        /// request, so the whole creation is one round trip rather than a series of calls.
        /// </summary>
        public virtual TaskIdentifer CreateFullTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, Decisions.TaskTracking.Service.Task.TaskContact[] otherContacts, string[] assetIDs, TorveNor.Data.DataTypes.FileData[] documents, TorveNor.ServiceLayer.Actions.Common.TitleAndDescription initialComment, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData taskData) {
            // Thirteen arguments go out in declared order. Several are string arrays with the same
            // type, so contactAccountIDs, contactEmailAddresses and assetIDs could be swapped
            // without a compile error.
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateFullTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs, contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateFullTask(@__result);
        }
        
        /// <summary>
        /// Takes one wrapper object in place of the long parameter list of CreateFullTask and
        /// returns the same identifier type.
        /// </summary>
        public virtual TaskIdentifer CreateFullTaskWithCreatorForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, Decisions.ServiceManagement.Task.TaskCreatorWrapper taskCreatorWrapper) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginCreateFullTaskWithCreatorForTask(context, taskCreatorWrapper, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndCreateFullTaskWithCreatorForTask(@__result);
        }
        
        /// <summary>
        /// Every contact field is a separate string argument. isPrimary lets the contact be marked
        /// primary in the same call instead of calling SetTaskContactAsPrimary afterwards.
        /// </summary>
        public virtual void AddTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddTaskContact(context, taskFolderID, firstName, lastName, emailAddress, accountID, phone, secondphone, isPrimary, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddTaskContact(@__result);
        }
        
        /// <summary>
        /// The context parameter is named user here but is the same user context type the other
        /// methods take; it is forwarded in the same first position.
        /// </summary>
        public virtual void AssociateAssetToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string taskId, string assetId) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginAssociateAssetToTask(user, taskId, assetId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAssociateAssetToTask(@__result);
        }
        
        /// <summary>
        /// Removes a contact by account ID; contacts added with only an email address are therefore
        /// not addressed by this method.
        /// </summary>
        public virtual void RemoveTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginRemoveTaskContact(context, taskFolderID, accountID, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndRemoveTaskContact(@__result);
        }
        
        /// <summary>
        /// Paired with SetTaskContactAsNotPrimary: each flips the primary flag for one account on
        /// one task, and neither returns a value.
        /// </summary>
        public virtual void SetTaskContactAsPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetTaskContactAsPrimary(context, taskFolderID, accountID, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetTaskContactAsPrimary(@__result);
        }
        
        public virtual void SetTaskContactAsNotPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetTaskContactAsNotPrimary(context, taskFolderID, accountID, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetTaskContactAsNotPrimary(@__result);
        }
        
        /// <summary>
        /// Returns the top level of the classification hierarchy. GetChildTaskClassifications then
        /// walks down from a path, and HasSubClassifications tells whether a further level exists.
        /// </summary>
        public virtual string[] GetRootTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetRootTaskClassifications(context, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetRootTaskClassifications(@__result);
        }
        
        /// <summary>
        /// classificationPath is passed as a single string, while a task's classification below is
        /// a string array, so the two shapes must be converted by the caller.
        /// </summary>
        public virtual string[] GetChildTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetChildTaskClassifications(context, classificationPath, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetChildTaskClassifications(@__result);
        }
        
        public virtual bool HasSubClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginHasSubClassifications(context, classificationPath, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndHasSubClassifications(@__result);
        }
        
        /// <summary>
        /// Returns the task's classification as an array of strings, the same shape
        /// SetTaskClassification takes, so a value read here can be sent back unchanged.
        /// </summary>
        public virtual string[] GetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTaskClassification(context, taskFolderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTaskClassification(@__result);
        }
        
        /// <summary>
        /// The array is forwarded whole in one argument; the client does not check it against the
        /// known classifications.
        /// </summary>
        public virtual void SetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string[] classification) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetTaskClassification(context, taskFolderID, classification, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetTaskClassification(@__result);
        }
        
        /// <summary>
        /// Priority is a plain string. GetTaskPriority returns it in the same form, and
        /// CreateFullTask takes an initial value of the same kind.
        /// </summary>
        public virtual void SetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string priority) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetTaskPriority(context, taskFolderID, priority, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetTaskPriority(@__result);
        }
        
        public virtual string GetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTaskPriority(context, taskFolderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTaskPriority(@__result);
        }
        
        /// <summary>
        /// Returns the task's data object for a task folder ID, by a different operation from
        /// FetchData, which takes a folder entity ID.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData GetTaskData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTaskData(context, taskFolderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTaskData(@__result);
        }
        
        /// <summary>
        /// SetTaskState and ChangeTaskState send the same three arguments but invoke different
        /// operations, so they may differ in behaviour on the service.
        /// </summary>
        public virtual void SetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string state) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetTaskState(context, taskFolderID, state, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetTaskState(@__result);
        }
        
        /// <summary>
        /// Returns header records, not full task data; the caller needs GetTaskData or FetchData to
        /// load a task's contents.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTasksInFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTasksInFolder(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTasksInFolder(@__result);
        }
        
        /// <summary>
        /// The state filter is applied by the service; passing a state string it does not recognise
        /// is forwarded unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTasksInFolderWithState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetTasksInFolderWithState(userContext, folderId, state, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetTasksInFolderWithState(@__result);
        }
        
        /// <summary>
        /// Links a test execution ID to a task. Both IDs are strings sent as is, and no value comes
        /// back, so success is known only by the End call returning without an exception.
        /// </summary>
        public virtual void SetTestExecutionIdForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderId, string testExecutionId) {
            System.IAsyncResult @__result = ((ITaskServiceOf_BasicTaskData)(this)).BeginSetTestExecutionIdForTask(context, taskFolderId, testExecutionId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSetTestExecutionIdForTask(@__result);
        }

        private partial class TaskServiceOf_BasicTaskDataClientChannel : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.ChannelBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
            
            /// <summary>
            /// Handing the owning client to the base constructor binds this channel to that
            /// client's endpoint and binding, so every BeginInvoke below goes through the client's
            /// connection.
            /// </summary>
            public TaskServiceOf_BasicTaskDataClientChannel(System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Asks for a session user context from a user ID and password. Both values are placed
            /// in the argument array as given and travel in the request message.
            /// </summary>
            public System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's input parameter count. Here two
                // slots hold userId and password in declared order, and a wrong length would fail
                // when the message is built.
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                // The string names the contract operation to run. It must match the operation name
                // exactly, because a misspelling is not caught at compile time and fails only when
                // called.
                System.IAsyncResult _result = base.BeginInvoke("GetSessionUserContext", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End methods take only the IAsyncResult. The operation name must be the same one used
            /// by the matching Begin method, or the result is not matched to its request.
            /// </summary>
            public TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result) {
                // Empty because the operation has no out or ref parameters for EndInvoke to fill;
                // an operation with such parameters would need slots here.
                object[] _args = new object[0];
                // EndInvoke returns object, so the cast restores the declared type. A reply of a
                // different runtime type would throw InvalidCastException here.
                TorveNor.ServiceLayer.Utilities.SessionUserContext _result = ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(base.EndInvoke("GetSessionUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same argument packing as the session variant but a separate operation, and the
            /// result is cast to the password-credentials context type instead.
            /// </summary>
            public System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = password;
                System.IAsyncResult _result = base.BeginInvoke("GetPasswordUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext _result = ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(base.EndInvoke("GetPasswordUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no service arguments, so the argument array below has zero length, yet it is
            /// still passed so the invocation has the same shape as the others.
            /// </summary>
            public System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetGuestUserContext", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Utilities.GuestUserContext _result = ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(base.EndInvoke("GetGuestUserContext", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the context first and the ID second. Every operation that takes a user context
            /// here puts it in slot zero.
            /// </summary>
            public System.IAsyncResult BeginExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Exists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The object from EndInvoke is unboxed to bool. That unboxing needs an actual boxed
            /// Boolean, so a null reply would throw instead of reading as false.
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
                System.IAsyncResult _result = base.BeginInvoke("GetByFolderID", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an array of folders, cast as a whole; individual elements are not
            /// checked or converted here.
            /// </summary>
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetByFolderID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetByFolderID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("GetByID", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder EndGetByID(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder _result = ((TorveNor.ServiceLayer.Services.Folder.Folder)(base.EndInvoke("GetByID", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A single-slot array holds only the user context, since this operation has no other
            /// inputs.
            /// </summary>
            public System.IAsyncResult BeginGetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetAll", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAll", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The folder entity is placed in the array as the object reference given.
            /// Serialization happens when the request message is built, not in this method.
            /// </summary>
            public System.IAsyncResult BeginSave(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = entity;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void End: EndInvoke is still called to complete the operation and let a service
            /// fault reach the caller, and its return value is ignored.
            /// </summary>
            public void EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Save", _args, result);
            }
            
            public System.IAsyncResult BeginDelete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like EndSave, nothing is returned; the call returns normally only when the delete
            /// reply arrived without a fault.
            /// </summary>
            public void EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Delete", _args, result);
            }
            
            /// <summary>
            /// Three inputs fill slots zero to two. For example searchFor "abc" with a match type
            /// produces the array [userContext, "abc", matchType], and the enum value is sent as it
            /// is.
            /// </summary>
            public System.IAsyncResult BeginSearch(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = searchFor;
                _args[2] = matchType;
                System.IAsyncResult _result = base.BeginInvoke("Search", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearch(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("Search", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Returns the tree form of recent folders, a different result type from the plain
            /// folder array that GetMyRecentFolders returns.
            /// </summary>
            public System.IAsyncResult BeginGetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyRecentFoldersForTree", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRecentFoldersForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRecentFoldersForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// AddFolderToFavorites, RemoveFolderFromFavorites and FolderInFavorites all send the
            /// same two arguments, context then folder ID, differing only in operation name and
            /// result.
            /// </summary>
            public System.IAsyncResult BeginAddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("AddFolderToFavorites", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddFolderToFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddFolderToFavorites", _args, result);
            }
            
            public System.IAsyncResult BeginRemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("RemoveFolderFromFavorites", _args, callback, asyncState);
                return _result;
            }
            
            public void EndRemoveFolderFromFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RemoveFolderFromFavorites", _args, result);
            }
            
            public System.IAsyncResult BeginFolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = folderId;
                System.IAsyncResult _result = base.BeginInvoke("FolderInFavorites", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool, under the same rule as EndExists: a boxed Boolean must
            /// come back.
            /// </summary>
            public bool EndFolderInFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("FolderInFavorites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavorites", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyFavorites(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyFavorites", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoritesForTree", _args, callback, asyncState);
                return _result;
            }
            
            public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyFavoritesForTree(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyFavoritesForTree", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// types and filterNames go in slots one and two as whole arrays. Each is forwarded as
            /// a single argument, so its elements are not examined here.
            /// </summary>
            public System.IAsyncResult BeginGetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userContext;
                _args[1] = types;
                _args[2] = filterNames;
                System.IAsyncResult _result = base.BeginInvoke("GetMyFavoriteEntities", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Each returned element pairs favorite data in the FavoriteReturn type; the array is
            /// cast as one object.
            /// </summary>
            public TorveNor.ServiceLayer.Services.FavoriteReturn[] EndGetMyFavoriteEntities(System.IAsyncResult result) {
                object[] _args = new object[0];
                TorveNor.ServiceLayer.Services.FavoriteReturn[] _result = ((TorveNor.ServiceLayer.Services.FavoriteReturn[])(base.EndInvoke("GetMyFavoriteEntities", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the context is sent; the service decides emptiness for that user and the answer
            /// is read as a bool in the End method.
            /// </summary>
            public System.IAsyncResult BeginRecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("RecentIsEmpty", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndRecentIsEmpty(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("RecentIsEmpty", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the favorites-emptiness check with the context as the only argument and
            /// returns the pending IAsyncResult for a later End call under the same operation name.
            /// </summary>
            public System.IAsyncResult BeginFavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userContext;
                System.IAsyncResult _result = base.BeginInvoke("FavoritesIsEmpty", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
