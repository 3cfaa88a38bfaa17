/*
 * Exposes the task service's operations as Begin/End pairs that forward straight to the WCF
 * channel, and adds event-based open and close plus blocking wrappers for the folder, favorites
 * and user-context operations. Each explicit interface member passes its arguments unchanged to
 * base.Channel, which this class builds through its CreateChannel override, so no argument is
 * checked, defaulted or rewritten on the client side. The blocking wrappers start an operation
 * through the interface's Begin method with no callback and then call the matching End at once, so
 * the calling thread waits until the reply or a fault arrives. OpenAsync and CloseAsync cache
 * their delegates in fields on first use and report the outcome through the OpenCompleted and
 * CloseCompleted events by way of ClientBase.InvokeAsync.
 */
namespace Decisions.TaskTracking.Service {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {

        /// <summary>
        /// Explicit interface implementation, so it can be reached only through an
        /// ITaskServiceOf_BasicTaskData reference, which is why the blocking wrappers further down
        /// cast this to the interface. The types and elementTypes arrays and desiredCount go to the
        /// channel exactly as given: an empty array or a count of zero is forwarded as is and is
        /// not replaced with a default.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult passed in must be the one returned by the matching Begin call on this
        /// client. Under the asynchronous pattern, End waits if the call is still running, and any
        /// service fault or transport error from the call is raised here as an exception.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn ITaskServiceOf_BasicTaskData.EndGetElementRegistrationEntitiesForFolder(System.IAsyncResult result) {
            return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
        }
        
        /// <summary>
        /// callback runs when the reply arrives, and asyncState comes back on the returned
        /// IAsyncResult. Either may be null, as the blocking wrappers below pass them.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
        }
        
        /// <summary>
        /// The result is an untyped object array, so any cast to a concrete type is left to the
        /// caller.
        /// </summary>
        object[] ITaskServiceOf_BasicTaskData.EndGetTypeEntities(System.IAsyncResult result) {
            return base.Channel.EndGetTypeEntities(result);
        }
        
        /// <summary>
        /// folderId is the only argument besides the user context. The answer arrives as a bool
        /// from EndHasSubFoldersInTree once the call completes.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
        }
        
        bool ITaskServiceOf_BasicTaskData.EndHasSubFoldersInTree(System.IAsyncResult result) {
            return base.Channel.EndHasSubFoldersInTree(result);
        }
        
        /// <summary>
        /// The action is found by its unique name string. The name is forwarded verbatim, so any
        /// case or whitespace differences are left for the service to resolve.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Actions.BaseActionType ITaskServiceOf_BasicTaskData.EndGetActionByUniqueName(System.IAsyncResult result) {
            return base.Channel.EndGetActionByUniqueName(result);
        }
        
        /// <summary>
        /// Takes only the user context, so the set of recent folders depends entirely on which user
        /// that context carries.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITaskServiceOf_BasicTaskData.EndGetMyRecentFolders(System.IAsyncResult result) {
            return base.Channel.EndGetMyRecentFolders(result);
        }
        
        /// <summary>
        /// This has the same parameter list as BeginCreateSimpleTask but forwards to the channel's
        /// Create operation. The client does not choose between the two; the caller does by picking
        /// the method.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string is whatever the service sends back for the created entity, handed
        /// back unchanged. A caller that needs the identifier must finish the pair here before
        /// using it.
        /// </summary>
        string ITaskServiceOf_BasicTaskData.EndCreate(System.IAsyncResult result) {
            return base.Channel.EndCreate(result);
        }
        
        /// <summary>
        /// The folder entity is identified by its id string. The BasicTaskData it yields comes back
        /// through EndFetchData.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
        }
        
        Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData ITaskServiceOf_BasicTaskData.EndFetchData(System.IAsyncResult result) {
            return base.Channel.EndFetchData(result);
        }
        
        /// <summary>
        /// Deletion is started here, but whether it succeeded is known only after
        /// EndDeleteFolderWithData returns without throwing.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
        }
        
        /// <summary>
        /// A void End method still has to be called, because it is where a failed delete is
        /// reported as an exception. If it is skipped, such an error goes unnoticed.
        /// </summary>
        void ITaskServiceOf_BasicTaskData.EndDeleteFolderWithData(System.IAsyncResult result) {
            base.Channel.EndDeleteFolderWithData(result);
        }
        
        /// <summary>
        /// The whole BasicTaskData object is sent with the folder id in one call. The client does
        /// not merge it with stored data first.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndSaveFolderWithData(System.IAsyncResult result) {
            base.Channel.EndSaveFolderWithData(result);
        }
        
        /// <summary>
        /// This forwards to the channel's CreateSimpleTask operation with the same five inputs as
        /// BeginCreate, in the same order: context, name, description, parentFolderID, data.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginCreateSimpleTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSimpleTask(context, name, description, parentFolderID, data, callback, asyncState);
        }
        
        string ITaskServiceOf_BasicTaskData.EndCreateSimpleTask(System.IAsyncResult result) {
            return base.Channel.EndCreateSimpleTask(result);
        }
        
        /// <summary>
        /// The argument order differs from BeginCreate: the folder id comes before name and
        /// description here, so swapping these string arguments would not be caught at compile
        /// time.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginCreateTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string name, string description, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTask(context, taskFolderID, name, description, callback, asyncState);
        }
        
        string ITaskServiceOf_BasicTaskData.EndCreateTask(System.IAsyncResult result) {
            return base.Channel.EndCreateTask(result);
        }
        
        /// <summary>
        /// All four dates are nullable and are forwarded as they are. For example, a caller can set
        /// only dueDate and pass null for targetDate, lateDate and escalateDate. No ordering among
        /// the dates, such as target before due, is checked on the client.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginCreateTaskWithDates(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string name, string description, System.Nullable<System.DateTime> targetDate, System.Nullable<System.DateTime> lateDate, System.Nullable<System.DateTime> dueDate, System.Nullable<System.DateTime> escalateDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTaskWithDates(context, taskFolderID, name, description, targetDate, lateDate, dueDate, escalateDate, callback, asyncState);
        }
        
        string ITaskServiceOf_BasicTaskData.EndCreateTaskWithDates(System.IAsyncResult result) {
            return base.Channel.EndCreateTaskWithDates(result);
        }
        
        /// <summary>
        /// newState is a free-form string at this layer. Nothing here limits it to a set of known
        /// states before it reaches the service.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginChangeTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string newState, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeTaskState(context, taskFolderID, newState, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a state change. A rejected state shows up only as an exception thrown
        /// from this call.
        /// </summary>
        void ITaskServiceOf_BasicTaskData.EndChangeTaskState(System.IAsyncResult result) {
            base.Channel.EndChangeTaskState(result);
        }
        
        /// <summary>
        /// Reads the task state back as the same kind of string that BeginChangeTaskState and
        /// BeginSetTaskState send.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskState(context, taskFolderID, callback, asyncState);
        }
        
        string ITaskServiceOf_BasicTaskData.EndGetTaskState(System.IAsyncResult result) {
            return base.Channel.EndGetTaskState(result);
        }
        
        /// <summary>
        /// This pair returns all contacts of the task, while the pair below asks for the primary
        /// ones only. Both identify the task by taskFolderID.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskContacts(context, taskFolderID, callback, asyncState);
        }
        
        Decisions.TaskTracking.Service.Task.TaskContact[] ITaskServiceOf_BasicTaskData.EndGetTaskContacts(System.IAsyncResult result) {
            return base.Channel.EndGetTaskContacts(result);
        }
        
        /// <summary>
        /// The same call shape as BeginGetTaskContacts, but it targets the channel's
        /// primary-contacts operation.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetPrimaryTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrimaryTaskContacts(context, taskFolderID, callback, asyncState);
        }
        
        Decisions.TaskTracking.Service.Task.TaskContact[] ITaskServiceOf_BasicTaskData.EndGetPrimaryTaskContacts(System.IAsyncResult result) {
            return base.Channel.EndGetPrimaryTaskContacts(result);
        }
        
        /// <summary>
        /// This is the widest call in the file, with thirteen operation arguments. The contact,
        /// asset and document arrays may be null or empty and are sent as given. Nothing is merged
        /// or de-duplicated here, so an account listed in contactAccountIDs and again in
        /// otherContacts reaches the service twice.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginCreateFullTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, Decisions.TaskTracking.Service.Task.TaskContact[] otherContacts, string[] assetIDs, TorveNor.Data.DataTypes.FileData[] documents, TorveNor.ServiceLayer.Actions.Common.TitleAndDescription initialComment, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData taskData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateFullTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs, contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the other create calls, which return a string, this returns a TaskIdentifer value
        /// built by the service.
        /// </summary>
        TaskIdentifer ITaskServiceOf_BasicTaskData.EndCreateFullTask(System.IAsyncResult result) {
            return base.Channel.EndCreateFullTask(result);
        }
        
        /// <summary>
        /// This carries all task creation input in a single TaskCreatorWrapper instead of the
        /// separate arguments of BeginCreateFullTask, and it finishes with the same TaskIdentifer
        /// result type.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginCreateFullTaskWithCreatorForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, Decisions.ServiceManagement.Task.TaskCreatorWrapper taskCreatorWrapper, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateFullTaskWithCreatorForTask(context, taskCreatorWrapper, callback, asyncState);
        }
        
        TaskIdentifer ITaskServiceOf_BasicTaskData.EndCreateFullTaskWithCreatorForTask(System.IAsyncResult result) {
            return base.Channel.EndCreateFullTaskWithCreatorForTask(result);
        }
        
        /// <summary>
        /// isPrimary travels with the add, so a contact can be made primary in one call instead of
        /// a follow-up BeginSetTaskContactAsPrimary. The phone fields are plain strings with no
        /// format check here.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginAddTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTaskContact(context, taskFolderID, firstName, lastName, emailAddress, accountID, phone, secondphone, isPrimary, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndAddTaskContact(System.IAsyncResult result) {
            base.Channel.EndAddTaskContact(result);
        }

        /// <summary>
        /// The user parameter has a different name from the context parameter elsewhere, but it is
        /// the same AbstractUserContext type and is forwarded the same way.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginAssociateAssetToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string taskId, string assetId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAssociateAssetToTask(user, taskId, assetId, callback, asyncState);
        }

        void ITaskServiceOf_BasicTaskData.EndAssociateAssetToTask(System.IAsyncResult result)
        {
            base.Channel.EndAssociateAssetToTask(result);
        }

        /// <summary>
        /// The contact to remove is picked by accountID within the task given by taskFolderID.
        /// Contacts added with only an email address are not addressed by this call's arguments.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginRemoveTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveTaskContact(context, taskFolderID, accountID, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndRemoveTaskContact(System.IAsyncResult result) {
            base.Channel.EndRemoveTaskContact(result);
        }
        
        /// <summary>
        /// This and BeginSetTaskContactAsNotPrimary take identical arguments and differ only in the
        /// channel operation they call. Each identifies the contact by accountID.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSetTaskContactAsPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskContactAsPrimary(context, taskFolderID, accountID, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndSetTaskContactAsPrimary(System.IAsyncResult result) {
            base.Channel.EndSetTaskContactAsPrimary(result);
        }
        
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSetTaskContactAsNotPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskContactAsNotPrimary(context, taskFolderID, accountID, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the demotion. A contact that cannot be found surfaces here as an
        /// exception, if the service reports one.
        /// </summary>
        void ITaskServiceOf_BasicTaskData.EndSetTaskContactAsNotPrimary(System.IAsyncResult result) {
            base.Channel.EndSetTaskContactAsNotPrimary(result);
        }
        
        /// <summary>
        /// Takes no path, so it lists the top level of the classification tree.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetRootTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRootTaskClassifications(context, callback, asyncState);
        }
        
        string[] ITaskServiceOf_BasicTaskData.EndGetRootTaskClassifications(System.IAsyncResult result) {
            return base.Channel.EndGetRootTaskClassifications(result);
        }
        
        /// <summary>
        /// classificationPath is a single string here, while a task's classification is read and
        /// written below as a string array. How the array relates to the path is left to the
        /// service.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetChildTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetChildTaskClassifications(context, classificationPath, callback, asyncState);
        }
        
        string[] ITaskServiceOf_BasicTaskData.EndGetChildTaskClassifications(System.IAsyncResult result) {
            return base.Channel.EndGetChildTaskClassifications(result);
        }
        
        /// <summary>
        /// This lets a caller ask whether a classification has children before calling
        /// BeginGetChildTaskClassifications for it.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginHasSubClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHasSubClassifications(context, classificationPath, callback, asyncState);
        }
        
        bool ITaskServiceOf_BasicTaskData.EndHasSubClassifications(System.IAsyncResult result) {
            return base.Channel.EndHasSubClassifications(result);
        }
        
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskClassification(context, taskFolderID, callback, asyncState);
        }
        
        /// <summary>
        /// The classification comes back as a string array. BeginSetTaskClassification takes the
        /// same shape, so a value read here can be sent back unchanged.
        /// </summary>
        string[] ITaskServiceOf_BasicTaskData.EndGetTaskClassification(System.IAsyncResult result) {
            return base.Channel.EndGetTaskClassification(result);
        }
        
        /// <summary>
        /// The classification array is sent whole. A null or empty array is forwarded as is, and
        /// what it does to the stored classification is decided by the service.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string[] classification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskClassification(context, taskFolderID, classification, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndSetTaskClassification(System.IAsyncResult result) {
            base.Channel.EndSetTaskClassification(result);
        }
        
        /// <summary>
        /// Priority is a string, like initialPriority in BeginCreateFullTask, and it is not
        /// validated on the client.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string priority, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskPriority(context, taskFolderID, priority, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndSetTaskPriority(System.IAsyncResult result) {
            base.Channel.EndSetTaskPriority(result);
        }
        
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskPriority(context, taskFolderID, callback, asyncState);
        }
        
        string ITaskServiceOf_BasicTaskData.EndGetTaskPriority(System.IAsyncResult result) {
            return base.Channel.EndGetTaskPriority(result);
        }
        
        /// <summary>
        /// This returns the same BasicTaskData type as BeginFetchData, but it goes to a separate
        /// channel operation keyed by taskFolderID.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTaskData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskData(context, taskFolderID, callback, asyncState);
        }
        
        Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData ITaskServiceOf_BasicTaskData.EndGetTaskData(System.IAsyncResult result) {
            return base.Channel.EndGetTaskData(result);
        }
        
        /// <summary>
        /// This has the same arguments as BeginChangeTaskState but is sent to the channel's
        /// SetTaskState operation. The client applies no rule to decide between them.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskState(context, taskFolderID, state, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndSetTaskState(System.IAsyncResult result) {
            base.Channel.EndSetTaskState(result);
        }
        
        /// <summary>
        /// The result is an array of lightweight EntityHeaderData entries rather than full task
        /// data. A caller that needs details fetches them per task with the calls above.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTasksInFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTasksInFolder(userContext, folderId, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskServiceOf_BasicTaskData.EndGetTasksInFolder(System.IAsyncResult result) {
            return base.Channel.EndGetTasksInFolder(result);
        }
        
        /// <summary>
        /// Adds a state string filter to BeginGetTasksInFolder. The string is compared by the
        /// service, not here.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginGetTasksInFolderWithState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTasksInFolderWithState(userContext, folderId, state, callback, asyncState);
        }
        
        TorveNor.Data.ORMapper.EntityHeaderData[] ITaskServiceOf_BasicTaskData.EndGetTasksInFolderWithState(System.IAsyncResult result) {
            return base.Channel.EndGetTasksInFolderWithState(result);
        }
        
        /// <summary>
        /// Attaches testExecutionId to the task given by taskFolderId. Both ids are forwarded as
        /// plain strings.
        /// </summary>
        System.IAsyncResult ITaskServiceOf_BasicTaskData.BeginSetTestExecutionIdForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderId, string testExecutionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTestExecutionIdForTask(context, taskFolderId, testExecutionId, callback, asyncState);
        }
        
        void ITaskServiceOf_BasicTaskData.EndSetTestExecutionIdForTask(System.IAsyncResult result) {
            base.Channel.EndSetTestExecutionIdForTask(result);
        }
        
        /// <summary>
        /// This fits ClientBase.BeginOperationDelegate. inValues is ignored because opening takes
        /// no arguments, and OpenAsync passes null for it. The cast to ICommunicationObject reaches
        /// the BeginOpen that ClientBase implements explicitly.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Returns null because opening produces no output values, so the Results of the
            // completion arguments are null as well.
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            // When OpenCompleted is null the completion is dropped, along with any Error from a failed open.
            // Nothing is thrown back to the code that called OpenAsync.
            if ((this.OpenCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase.InvokeAsync builds.
                // It is re-wrapped as a plain AsyncCompletedEventArgs that keeps Error, Cancelled
                // and UserState and drops the empty Results.
                System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the connection to the server
        /// using the asynchronous pattern.
        /// </summary>
        public void OpenAsync() {
            // Passes null as userState, so an OpenCompleted handler sees a null UserState for
            // opens started this way.
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to open the connection to the server
        /// using the event-based pattern and a specified user state.
        /// </summary>
        /// <param name="userState">The state that is passed to the method invoked
        /// when the operation completes.</param>
        public void OpenAsync(object userState) {
            // The three delegates are created on the first call and kept in fields. For example,
            // the first OpenAsync creates all three, and a second OpenAsync reuses them and
            // creates none.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // Returns at once. InvokeAsync calls OnBeginOpen, then OnEndOpen when the open
            // finishes, and then posts OnOpenCompleted with the outcome. An exception from the
            // open is delivered as the Error of the event arguments rather than thrown here.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors OnBeginOpen for closing: inValues is unused, and the cast reaches the BeginClose
        /// that ClientBase implements.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing also yields no outputs, so it returns null.
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            // When CloseCompleted is null the completion is dropped, so a failed close goes unreported.
            if ((this.CloseCompleted != null)) {
                // The same re-wrapping as in OnOpenCompleted: Error, Cancelled and UserState pass
                // through to CloseCompleted handlers.
                System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the connection to the server
        /// using the asynchronous pattern.
        /// </summary>
        public void CloseAsync() {
            // Like OpenAsync(), this supplies a null userState.
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous operation to close the connection to the server
        /// using the event-based pattern and a specified user state.
        /// </summary>
        /// <param name="userState">The state that is passed to the method invoked
        /// when the operation completes.</param>
        public void CloseAsync(object userState) {
            // The close delegates are cached separately from the open ones, so starting a close
            // never replaces the open delegates, and the reverse holds too.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITaskServiceOf_BasicTaskData>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Returns before the close completes. A failure reaches CloseCompleted as Error, or is
            // dropped when no handler is attached.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// base.Channel is obtained through this override, so every forwarding method above talks
        /// to a TaskServiceOf_BasicTaskDataClientChannel bound to this client.
        /// </summary>
        protected override ITaskServiceOf_BasicTaskData CreateChannel() {
            return new TaskServiceOf_BasicTaskDataClientChannel(this);
        }
        
        /// <summary>
        /// This is a blocking wrapper. Begin is called with a null callback and null state, and End
        /// is called right away, so the thread waits for the reply. userId and password are
        /// forwarded unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetSessionUserContext(userId, password, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetSessionUserContext(asyncResult);
        }
        
        /// <summary>
        /// Follows the same Begin-then-End pattern as GetSessionUserContext, but returns a
        /// PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetPasswordUserContext(asyncResult);
        }
        
        /// <summary>
        /// Takes no credentials at all. Only the callback and state, both null, are passed to
        /// Begin.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetGuestUserContext(null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetGuestUserContext(asyncResult);
        }
        
        /// <summary>
        /// Blocks until the service answers. A false result and a thrown fault are different
        /// outcomes: only the first comes back as a value.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginExists(userContext, id, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndExists(asyncResult);
        }
        
        /// <summary>
        /// Returns an array of folders for folderID. Whether an unknown id yields an empty array or
        /// a fault depends on the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetByFolderID(asyncResult);
        }
        
        /// <summary>
        /// Fetches one folder by id through the same blocking pattern, and returns it as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetByID(userContext, id, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetByID(asyncResult);
        }
        
        /// <summary>
        /// This may return a large array, and the calling thread stays blocked until all of it has
        /// arrived.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetAll(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetAll(asyncResult);
        }
        
        /// <summary>
        /// No value comes back, but EndSave is still called so that a failed save throws on the
        /// caller's thread.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSave(userContext, entity, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndSave(asyncResult);
        }
        
        /// <summary>
        /// As with Save, the End call exists here only to wait for the delete and raise any
        /// failure.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginDelete(userContext, id, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndDelete(asyncResult);
        }
        
        /// <summary>
        /// searchFor and matchType go to the service together. This client applies no matching of
        /// its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndSearch(asyncResult);
        }
        
        /// <summary>
        /// This returns FolderForTree entries, whereas the Begin/End pair above returns the Folder
        /// type for recent folders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyRecentFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// A blocking add of folderId to the user's favorites. Calling it for a folder already in
        /// favorites is forwarded like any other call.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndAddFolderToFavorites(asyncResult);
        }
        
        /// <summary>
        /// This is the blocking counterpart to AddFolderToFavorites, and it takes the same two
        /// arguments.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((ITaskServiceOf_BasicTaskData)(this)).EndRemoveFolderFromFavorites(asyncResult);
        }
        
        /// <summary>
        /// This lets a caller check membership before adding or removing. The check and a following
        /// add are two separate round trips.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndFolderInFavorites(asyncResult);
        }
        
        /// <summary>
        /// The favorites returned depend on the user inside userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyFavorites(asyncResult);
        }
        
        /// <summary>
        /// Returns the same favorites as tree entries, using the same FolderForTree type as
        /// GetMyRecentFoldersForTree.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITaskServiceOf_BasicTaskData)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((ITaskServiceOf_BasicTaskData)(this)).EndGetMyFavoritesForTree(asyncResult);
        }
    }
}
