/*
 * Generic base for task services, where FD is the task's data type and FB its folder behavior.
 * Most public members pass their arguments straight to the static TaskHelper<FD, FB>, so creating
 * tasks, state, contacts, classification, priority and data storage all run through that one
 * helper built for this pair of types. Subclasses supply the classification tree, simple-task
 * creation and the context-menu create methods. They may also override CreateFullTask and
 * Initialize.
 */
using System;
using Decisions.TaskTracking.Service;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Data;
using TorveNor;
using Decisions.ServiceManagement.Task;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using Decisions.ServiceManagement;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// The new() constraint on FD is what lets CreateTask build an empty data object. FB carries
    /// the same constraint, so both types need public parameterless constructors.
    /// </summary>
    public abstract class BaseTaskService<FD, FB> : TorveNor.ServiceLayer.BaseExtensibleFolderService<FD, FB>, ITaskService<FD>, IWorkflowTaskService<FD>
        where FD : TaskData, new()
        where FB : DefaultTaskFolderBehavior, new()
    {
        /// <summary>
        /// Unlike CreateTask, the caller supplies both the parent folder ID and a ready FD instance
        /// here. Each subclass decides how the task is built.
        /// </summary>
        public abstract string CreateSimpleTask(AbstractUserContext context, string name, string description, string parentFolderID, FD data);

        public abstract string[] GetRootTaskClassifications(AbstractUserContext context);

        /// <summary>
        /// Classification paths are strings here, while GetTaskClassification and
        /// SetTaskClassification work with string arrays, so subclasses map between the two forms.
        /// </summary>
        public abstract string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath);

        public abstract bool HasSubClassifications(AbstractUserContext context, string classificationPath);

        /// <summary>
        /// The task starts with a freshly constructed FD, so its data fields hold FD's defaults.
        /// The helper takes the folder ID after name and description, which is a different order
        /// from this method's parameters.
        /// </summary>
        public string CreateTask(AbstractUserContext context, string taskFolderID, string name, string description)
        {
            return TaskHelper<FD, FB>.Create(context, name, description, taskFolderID, new FD());
        }

        public abstract TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext);

        /// <summary>
        /// Created when the service instance is constructed and exposed to subclasses. Nothing in
        /// this class reads it.
        /// </summary>
        protected ORM<Folder> orm = new ORM<Folder>();

        #region Data

        /// <summary>
        /// FetchData further down reaches a different helper method, TaskHelper.FetchData, even
        /// though both take a folder ID and return FD.
        /// </summary>
        public FD GetTaskData(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskData(context, taskFolderID);
        }

        /// <summary>
        /// ChangeTaskState below calls a separate helper method, TaskHelper.ChangeTaskState, so the
        /// two state setters are not defined as the same operation here.
        /// </summary>
        public void SetTaskState(AbstractUserContext context, string taskFolderID, string state)
        {
            TaskHelper<FD, FB>.SetTaskState(context, taskFolderID, state);
        }
        #endregion

        /// <summary>
        /// All four dates are nullable and passed through unchanged. The helper decides what a
        /// missing date means.
        /// </summary>
        public string CreateTaskWithDates(AbstractUserContext context, string taskFolderID, string name, string description, DateTime? targetDate, DateTime? lateDate, DateTime? dueDate, DateTime? escalateDate)
        {
            return TaskHelper<FD, FB>.CreateTaskWithDates(context, taskFolderID, name, description, targetDate, lateDate, dueDate, escalateDate);
        }

        public void ChangeTaskState(AbstractUserContext context, string taskFolderID, string newState)
        {
            TaskHelper<FD, FB>.ChangeTaskState(context, taskFolderID, newState);
        }

        public string GetTaskState(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskState(context, taskFolderID);
        }

        /// <summary>
        /// Returns every contact through the helper. GetPrimaryTaskContacts below asks the helper
        /// for only the primary ones.
        /// </summary>
        public TaskContact[] GetTaskContacts(AbstractUserContext context, String taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskContacts(context, taskFolderID);
        }

        public TaskContact[] GetPrimaryTaskContacts(AbstractUserContext context, String taskFolderID)
        {
            return TaskHelper<FD, FB>.GetPrimaryTaskContacts(context, taskFolderID);
        }   
             
        /// <summary>
        /// Passes this service instance to the helper, so the subclass's implementation is
        /// available during creation.
        /// </summary>
        public TaskIdentifer CreateFullTaskWithCreatorForTask(AbstractUserContext context, TaskCreatorWrapper taskCreatorWrapper)
        {
            return TaskHelper<FD, FB>.CreateFullTaskWithCreatorForTask(context, taskCreatorWrapper, this);
        }

        public void SaveFolderWithData(AbstractUserContext context, string folderEntityID, FD data)
        {
            TaskHelper<FD, FB>.SaveFolderWithData(context, folderEntityID, data);
        }

        /// <summary>
        /// Virtual so subclasses can change full creation. The base version forwards all thirteen
        /// values in order and also hands this service to the helper.
        /// </summary>
        public virtual TaskIdentifer CreateFullTask(AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, TaskContact[] otherContacts, string[] assetIDs, FileData[] documents, TitleAndDescription initialComment, FD taskData)
        {
            return TaskHelper<FD, FB>.CreateFullTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs, contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, this);
        }        

        /// <summary>
        /// The nine arguments are forwarded in the same order. The isPrimary flag decides at
        /// creation whether the contact is primary.
        /// </summary>
        public void AddTaskContact(AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary)
        {
            TaskHelper<FD, FB>.AddTaskContact(context, taskFolderID, firstName, lastName, emailAddress, accountID, phone, secondphone, isPrimary);
        }

        /// <summary>
        /// Contacts are identified by account ID for removal and for the primary flag changes
        /// below.
        /// </summary>
        public void RemoveTaskContact(AbstractUserContext context, string taskFolderID, string accountID)
        {
            TaskHelper<FD, FB>.RemoveTaskContact(context, taskFolderID, accountID);
        }

        public void SetTaskContactAsPrimary(AbstractUserContext context, string taskFolderID, string accountID)
        {
            TaskHelper<FD, FB>.SetTaskContactAsPrimary(context, taskFolderID, accountID);
        }

        public void SetTaskContactAsNotPrimary(AbstractUserContext context, string taskFolderID, string accountID)
        {
            TaskHelper<FD, FB>.SetTaskContactAsNotPrimary(context, taskFolderID, accountID);
        }
        /// <summary>
        /// The task is identified by taskId here rather than taskFolderID, but it fills the same
        /// slot in the helper call.
        /// </summary>
        public void AssociateAssetToTask(AbstractUserContext userContext,  string taskId, string assetId)
        {
            TaskHelper<FD, FB>.AssociateAssetToTask(userContext, taskId, assetId);
        }
        
        public string[] GetTaskClassification(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskClassification(context, taskFolderID);
        }

        public FD FetchData(AbstractUserContext context, string folderEntityID)
        {
            return TaskHelper<FD, FB>.FetchData(context, folderEntityID);
        }

        /// <summary>
        /// The classification is a path given as an array of strings, the same shape
        /// GetTaskClassification returns.
        /// </summary>
        public void SetTaskClassification(AbstractUserContext context, string taskFolderID, string[] classification)
        {
            TaskHelper<FD, FB>.SetTaskClassification(context, taskFolderID, classification);
        }


        public void SetTaskPriority(AbstractUserContext context, string taskFolderID, string priority)
        {
            TaskHelper<FD, FB>.SetTaskPriority(context, taskFolderID, priority);
        }

        public string GetTaskPriority(AbstractUserContext context, string taskFolderID)
        {
            return TaskHelper<FD, FB>.GetTaskPriority(context, taskFolderID);
        }

        /// <summary>
        /// Stores a test execution ID on the task through the helper.
        /// </summary>
        public void SetTestExecutionIdForTask(AbstractUserContext context, string taskFolderId, string testExecutionId)
        {
            TaskHelper<FD, FB>.SetTestExecutionIdForTask(context, taskFolderId, testExecutionId);
        }

        public EntityHeaderData[] GetTasksInFolder(AbstractUserContext userContext, string folderId)
        {
            // Passes null as the state. The helper's treatment of a null state determines which
            // tasks are returned.
            return GetTasksInFolderWithState(userContext, folderId, null);
        }

        public EntityHeaderData[] GetTasksInFolderWithState(AbstractUserContext userContext, string folderId, string state)
        {
            return TaskHelper<FD, FB>.GetTasksInFolderWithState(userContext, folderId, state);
        }

        /// <summary>
        /// Empty in the base class, so calling it does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void Initialize()
        {
        }
        
    }
}
