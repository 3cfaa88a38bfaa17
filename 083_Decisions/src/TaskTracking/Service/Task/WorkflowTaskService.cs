using TorveNor.ServiceLayer.Services.Organization;
using System;
using System.Collections.Generic;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.ServiceLayer;
using TorveNor.Data.DataTypes;

using TorveNor.ServiceLayer.Utilities;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// An abstract class that represents the Tasks in a generic form that other Task Services can use.  This class should be used to create actual Task Services.
    /// </summary>
    /// <typeparam name="FD">Task Data used by the Service.</typeparam>
    /// <typeparam name="FB">Task Folder Behavior used by the Service.</typeparam>
    public abstract class WorkflowTaskService<FD, FB> : BaseWorkflowTaskService<FD, FB>
        where FD : TaskData, new()
        where FB : DefaultTaskFolderBehavior, new()
    {
        public const string DEFAULT_TaskType_PAGE_NAME = "DefaultTaskEditPage";

        private TaskTypeData taskTypeData = null;

        protected WorkflowTaskService() { }
        protected abstract string TaskTypeID { get; }

        private TaskTypeData GetTaskTypeData()
        {
            // Cached for the life of the service instance after the first successful fetch. A null
            // result is not cached, so the next call fetches again. Changes to the task type
            // settings made after that are not seen here.
            if (taskTypeData == null)
                taskTypeData = TaskTypeService.Instance.FetchData(new SystemUserContext(), TaskTypeID);
            return taskTypeData;
        }

        #region Create

        /// <summary>
        /// Gets the create methods that are valid at the folder for the context.
        /// </summary>
        /// <param name="folder">The folder to look at.</param>
        /// <param name="userContext">The context to look at.</param>
        /// <returns>An array of BaseActionTypes that represent the methods.</returns>
        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            SystemUserContext sysContext = new SystemUserContext();
            // Uses the current thread's user rather than the userContext argument, so the
            // permission check follows whoever is running the request.
            Account account = UserContextHolder.GetCurrent().GetAccount();
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(sysContext, folder.FolderID, account.AccountID);
            // Add is treated as a bit flag: the user qualifies when that bit is set, whatever
            // other permissions the value combines with it. The permission is read with a system
            // context so the lookup itself is not limited by the caller's rights.
            bool userCanAdd = ((int)permission & (int)FolderPermission.Add) == (int)FolderPermission.Add;
            if (userCanAdd)
            {
                TaskTypeData taskTypeData = GetTaskTypeData();
                // Each of the three actions is offered only when task type data exists and its own
                // setting is on. With no task type data, a user who may add still gets an empty
                // array.
                if (taskTypeData != null && taskTypeData.IncludeQuickAddAction)
                {
                    GetTitleAndDescriptionAction quickAddAction = new GetTitleAndDescriptionAction(
                        taskTypeData.QuickAddActionName,
                        string.Format("Creates {0} Task with just name and description", taskTypeData.Name),
                        taskTypeData.AddActionCategory,
                        new InvokeServiceParamMethod<TitleAndDescription>(CreateSimpleTask),
                        string.Format("Create {0} Task", taskTypeData.Name),
                        "Task Name",
                        null,
                        TextType.Memo
                    );
                    quickAddAction.ActionAddsType = typeof(FD);
                    // A quick-add with a blank title is refused before CreateSimpleTask runs.
                    quickAddAction.EnsureTitleNotEmpty = true;
                    actions.Add(quickAddAction);
                }
                if (taskTypeData != null && taskTypeData.IncludeMultipleAddAction)
                {
                    GetStringAction multipleAddAction = new GetStringAction(
                        taskTypeData.MultipleAddActionName,
                        string.Format("Creates multiple {0} Task", taskTypeData.Name),
                        taskTypeData.AddActionCategory,
                        new InvokeServiceParamMethod<string>(this.CreateMultipleTasks),
                        string.Format("Create Multiple {0} Tasks", taskTypeData.Name),
                        "Put one task per line",
                        null,
                        GetTextType.Memo
                    );
                    multipleAddAction.ActionAddsType = typeof(FD);
                    actions.Add(multipleAddAction);
                }
                if (taskTypeData != null && taskTypeData.IncludeFullAddAction)
                {
                    var fullAddAction  = new EditProviderAction(
                            taskTypeData.PropertyGridAddActionName, 
                            string.Format("Creates full {0} Task", taskTypeData.Name), 
                            taskTypeData.AddActionCategory,
                            GetProvider(folder.FolderID),
                            new EditSuccessEventHandler(EditObject)
                        );
                    fullAddAction.ActionAddsType = typeof(FD);
                    actions.Add(fullAddAction);
                }
            }

            return actions.ToArray();
        }

        /// <summary>
        /// Gets the provider to use to prompt the user with.
        /// </summary>
        /// <param name="folderID">The folder to put the new Task in.</param>
        /// <returns>An IContextProvider that will be handled by the UI.</returns>
        private IContextProvider GetProvider(string folderID)
        {
            TaskTypeData taskTypeData = GetTaskTypeData();
            string category = "";
            if (taskTypeData != null)
                category = taskTypeData.Name;
            // Falls back to the add action name when the task type has no Name, so the two
            // provider keys stay distinct from each other. With no task type data at all, the keys
            // are "EditObject" and the empty string.
            if (string.IsNullOrEmpty(category) && taskTypeData != null)
                category = taskTypeData.PropertyGridAddActionName;
            CompositeContextProvider provider = new CompositeContextProvider();
            // The edit object carries the name, description and target folder; the FD instance
            // carries the type-specific fields. EditObject later pulls both back out by these same
            // keys.
            provider.AddProvider(category + "EditObject", new ReflectionContextProvider(new DynamicTasksEditObject(folderID)));
            provider.AddProvider(category, new ReflectionContextProvider(new FD()));
            return provider;
        }

        /// <summary>
        /// Creates a new simple Task in the specified entity.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <param name="entityID">The folder to put the Task in.</param>
        /// <param name="answer">The answer to use to create the Task.</param>
        private void CreateSimpleTask(AbstractUserContext context, string entityID, TitleAndDescription answer)
        {
            //User wants to create a simple Task.  This only takes a name and description.
            Create(context, answer.Title, answer.Description, entityID, new FD());
        }


        /// <summary>
        /// Creates a new simple Task.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <param name="name">The name of the Task</param>
        /// <param name="description">The description of the Task.</param>
        /// <param name="parentFolderID">The ID of the folder to put the Task in.</param>
        /// <param name="data">The generic FD specific data for the Task.</param>
        public override string CreateSimpleTask(AbstractUserContext context, string name, string description, string parentFolderID, FD data)
        {
            // This does the same as Create; both hand off to the shared helper together with
            // TaskTypeID and this service.
            return DynamicTaskServiceHelper<FD, FB>.Create(context, name, description, parentFolderID, data, TaskTypeID, this);
        }

        /// <summary>
        /// Creates many new simple Tasks in the specified entity.
        /// </summary>
        /// <param name="usercontext">The context to use.</param>
        /// <param name="entityID">The folder to put the Tasks in.</param>
        /// <param name="answer">The answer to use to create the Tasks.</param>
        private void CreateMultipleTasks(AbstractUserContext usercontext, string entityID, string answer)
        {
            //Split the answer into multiple Tasks.
            string[] names = answer.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // Tasks are created one at a time with no rollback, so a failure partway leaves the
            // earlier tasks in place. Each line gets its own fresh FD instance.
            foreach (string item in names)
            {
                //Create Tasks.
                Create(usercontext, item, null, entityID, new FD());
            }
        }

        /// <summary>
        /// Creates a new Task based on the EditObject.
        /// </summary>
        /// <param name="sender">The IContextProvider to use to determine what was input.  Will be a CompositeContextProvider</param>
        private void EditObject(IContextProvider sender)
        {
            TaskTypeData taskTypeData = GetTaskTypeData();
            string category = "";
            if (taskTypeData != null)
                category = taskTypeData.Name;
            if (string.IsNullOrEmpty(category) && taskTypeData != null)
                category = taskTypeData.PropertyGridAddActionName;
            // The full-add action's provider always comes from GetProvider, which builds a
            // CompositeContextProvider, so these casts hold as long as the two methods stay
            // paired.
            CompositeContextProvider provider = (CompositeContextProvider)sender;
            // The keys must match the ones GetProvider registered: the task type's Name, or
            // PropertyGridAddActionName when Name is empty, with "EditObject" appended for the
            // edit object. If either method changes its key rule alone, the lookup returns nothing
            // and the casts or Target reads below fail.
            ReflectionContextProvider editObjectProvider = (ReflectionContextProvider)provider.GetProvider(category + "EditObject");
            ReflectionContextProvider taskProvider = (ReflectionContextProvider)provider.GetProvider(category);
            FD data = (FD)taskProvider.Target;

            DynamicTasksEditObject workflowTaskEdit = (DynamicTasksEditObject)editObjectProvider.Target;
            // Created under the current thread's user, since the edit callback receives no context
            // of its own.
            Create(UserContextHolder.GetCurrent(), 
                   workflowTaskEdit.Name,
                   workflowTaskEdit.Description,
                   workflowTaskEdit.InFolderID,
                   data);
        }

        public override TaskIdentifer CreateFullTask(AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses,
                    string initialPriority, TaskContact[] otherContacts, string[] assetIDs, FileData[] documents, TitleAndDescription initialComment, FD taskData)
        {
            return DynamicTaskServiceHelper<FD, FB>.CreateTask(context, folderId, title, description, 
                    currentUserIsContact, contactAccountIDs, contactEmailAddresses,
                    initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, 
                    TaskTypeID, this);

        }

        #endregion

        /// <summary>
        /// Initializes the Task Service.  Creates all of the needed functionality automatically.
        /// </summary>
        public override void Initialize()
        {
            // Setup is keyed by TaskTypeID, so the subclass must return a stable ID before
            // Initialize runs.
            DynamicTaskServiceHelper<FD, FB>.Initialize(this, TaskTypeID);
        }

        /// <summary>
        /// Gets the classifications that can be created at the root Task level.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <returns>Returns the list of classifications that can be created.</returns>
        public override string[] GetRootTaskClassifications(AbstractUserContext context)
        {
            //Get the Task Inherited Categories.
            return DynamicTaskServiceHelper<FD, FB>.GetRootTaskClassifications(context, TaskTypeID);
        }

        /// <summary>
        /// Creates a new simple Task.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <param name="name">The name of the Task</param>
        /// <param name="description">The description of the Task.</param>
        /// <param name="parentFolderID">The ID of the folder to put the Task in.</param>
        /// <param name="taskDataobject">The generic FD specific data for the Task.</param>
        public override string Create(AbstractUserContext context, string name, string description, string parentFolderID, FD taskDataobject)
        {
            return DynamicTaskServiceHelper<FD, FB>.Create(context, name, description, parentFolderID, taskDataobject, TaskTypeID, this);
        }

        /// <summary>
        /// Gets the child Task classifications for the classification at the specified path.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <param name="classificationPath">The classification to look at.</param>
        /// <returns>An array of classifications that are children of the classification at the path.</returns>
        public override string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath)
        {
            return DynamicTaskServiceHelper<FD, FB>.GetChildTaskClassifications(context, classificationPath, TaskTypeID);
        }

        /// <summary>
        /// Gets whether or not there are sub-classifications for the classification at the path on the service.
        /// </summary>
        /// <param name="context">The context to use.</param>
        /// <param name="classificationPath">The classification to look at.</param>
        /// <returns>Returns true if it has subclassifications, false otherwise.</returns>
        public override bool HasSubClassifications(AbstractUserContext context, string classificationPath)
        {
            return DynamicTaskServiceHelper<FD, FB>.HasSubClassifications(context, classificationPath, TaskTypeID);
        }
    }
}
