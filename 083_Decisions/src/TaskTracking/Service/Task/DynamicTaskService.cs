using TorveNor;
using TorveNor.Data;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// Base service for task types defined at run time. The type's settings are read from
    /// TaskTypeData by TaskTypeID, and the work is delegated to DynamicTaskServiceHelper.
    /// </summary>
    public abstract class DynamicTaskService < FD, FB > : BaseTaskService < FD, FB >
        where FD : TaskData, new()
        where FB : DefaultTaskFolderBehavior, new()
    {
        public const String DEFAULT_TaskType_PAGE_NAME = "DefaultTaskEditPage";
        /// <summary>
        /// Cached after the first successful fetch. A null result is not cached, so the fetch is
        /// tried again on each call.
        /// </summary>
        TaskTypeData taskTypeData = null;
        protected abstract String TaskTypeID { get; }

        protected DynamicTaskService() 
            : base()
        {

        }

        private TaskTypeData GetTaskTypeData()
        {
            if (taskTypeData == null)
                taskTypeData = TaskTypeService.Instance.FetchData( new SystemUserContext(), TaskTypeID);
            return taskTypeData;
        }

        /// <summary>
        /// This method is used to create a dynamic task
        /// </summary>
        /// <param name="context">The user context</param>
        /// <param name="name">The name of the task</param>
        /// <param name="description">The description of the task</param>
        /// <param name="parentFolderID">The folder the task will be created in</param>
        /// <param name="data">The data object that holds all the information about the task</param>
        /// <returns>The id of the task that was created</returns>
        public override string CreateSimpleTask(AbstractUserContext context, string name, string description, string parentFolderID, FD data)
        {
            return DynamicTaskServiceHelper<FD,FB>.Create(context, name, description, parentFolderID, data, TaskTypeID, this);
        }

        /// <summary>
        /// This method is used to bring up the actions when a folder is selected
        /// </summary>
        /// <param name="folder">The folder specified</param>
        /// <param name="userContext">The user context</param>
        /// <returns>An array of actions shown when a folder is selected</returns>
        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            // Each of the three create actions is offered only when the task type enables it. If
            // no TaskTypeData is found, no actions are offered.
            List<BaseActionType> actions = new List<BaseActionType>();

            //The user must be able to add tasks to use any of the create methods
            Account acct = UserContextHolder.GetCurrent().GetAccount();
            // The effective permission is read under the system context on behalf of the current
            // account, so that account needs no rights to query permissions.
            FolderPermission userFolderPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, acct.AccountID);
            bool canAdd = (FolderPermission.Add & userFolderPermission) == FolderPermission.Add;

            if (canAdd)
            {
                TaskTypeData data = GetTaskTypeData();
                if (data != null && data.IncludeQuickAddAction)
                {
                    GetTitleAndDescriptionAction a = new GetTitleAndDescriptionAction(
                        data.QuickAddActionName,
                        String.Format("Creates {0} Task with just name and description", data.Name),
                        data.AddActionCategory,
                        new InvokeServiceParamMethod<TitleAndDescription>(CreateSimpleTask),
                        String.Format("Create {0} Task", data.Name),
                        "Task Name",
                        null,
                        TextType.SingleLine)
                    {
                        ActionAddsType = typeof(FD)
                    };
                    // The quick add action rejects an empty title before CreateSimpleTask is
                    // called.
                    a.EnsureTitleNotEmpty = true;
                    actions.Add(a);
                }

                if (data != null &&  data.IncludeMultipleAddAction)
                {
                    actions.Add(new GetStringAction(
                        data.MultipleAddActionName,
                        String.Format("Creates multiple {0} Task", data.Name),
                        data.AddActionCategory,
                        new InvokeServiceParamMethod<string>(CreateMultipleTasks),
                        String.Format("Create Multiple {0} Tasks", data.Name),
                        "Put one task per line",
                        null,
                        GetTextType.MultiLine)
                    {
                        ActionAddsType = typeof(FD)
                    });
                }

                if (data != null && data.IncludeFullAddAction)
                {
                    // The provider is built at the time the menu is built, so each menu load
                    // creates a fresh edit object and a fresh FD for this folder.
                    actions.Add(new EditProviderAction(
                    data.PropertyGridAddActionName,
                    String.Format("Creates full {0} Task", data.Name),
                    data.AddActionCategory,
                    GetProvider(folder.FolderID),
                    EditObject)
                    {
                        ActionAddsType = typeof(FD)
                    });
                }


            }

            return actions.ToArray();
        }

        /// <summary>
        /// This method is used to create the provider for the propery grid 
        /// </summary>
        /// <param name="folderID">The id of the folder where the provider will be needed</param>
        /// <returns>The context provider for the property grid</returns>
        private IContextProvider GetProvider(string folderID)
        {
            TaskTypeData data = GetTaskTypeData();
            // The provider keys are derived from the type name, with PropertyGridAddActionName
            // used when the name is empty. EditObject must derive the same keys, or its lookups
            // will fail. With no data, the keys are "EditObject" and "".
            string entityName = "";

            if (data != null)
                entityName = data.Name;

            if (String.IsNullOrEmpty(entityName) && data != null)
                entityName = data.PropertyGridAddActionName;

            CompositeContextProvider provider = new CompositeContextProvider();
            provider.AddProvider(entityName + "EditObject",
            new ReflectionContextProvider(new DynamicTasksEditObject(folderID)));
            // This holds the task data being edited. EditObject reads it back under the same key.
            provider.AddProvider(entityName, new ReflectionContextProvider(new FD()));

            return provider;
        }

        /// <summary>
        /// This method is used to create a task with just the title and description 
        /// </summary>
        /// <param name="context">The user context</param>
        /// <param name="entityID">The id of the folder the task is created in</param>
        /// <param name="answer">The title and description of the task </param>
        private void CreateSimpleTask(AbstractUserContext context, string entityID, TitleAndDescription answer)
        {
            Create(context, answer.Title, answer.Description, entityID, new FD());
        }

        /// <summary>
        /// This method is used to create multiple tasks, one for each line entered in the prompt
        /// </summary>
        /// <param name="usercontext">The user context</param>
        /// <param name="entityID">The id of the folder the tasks are created in</param>
        /// <param name="answer">The entered prompt</param>
        private void CreateMultipleTasks(AbstractUserContext usercontext, string entityID, string answer)
        {
            // Each line becomes one task with no description. Splitting on both '\r' and '\n'
            // treats CRLF as a single break, and blank lines are skipped.
            string[] names = answer.Split(new char[]{'\n', '\r'},StringSplitOptions.RemoveEmptyEntries);
            foreach(string name in names)
            {
                Create(usercontext, name, null, entityID, new FD());
            }
        }

        /// <summary>
        /// This method is used to edit the object shown in the property grid
        /// </summary>
        /// <param name="sender">The component model for this object</param>
        private void EditObject(IContextProvider sender)
        {
            TaskTypeData data = GetTaskTypeData();
            string entityName = "";
            if (data != null)
                entityName = data.Name;
           
            if (String.IsNullOrEmpty(entityName) && data != null)
                entityName = data.PropertyGridAddActionName;

            // These casts assume the sender is the CompositeContextProvider from GetProvider. Any
            // other provider throws an InvalidCastException.
            CompositeContextProvider wrapper = (CompositeContextProvider)sender;
            ReflectionContextProvider providerObject = (ReflectionContextProvider)wrapper.GetProvider(entityName + "EditObject");
            ReflectionContextProvider provider = (ReflectionContextProvider)wrapper.GetProvider(entityName);

            FD newTask = (FD)provider.Target;
            DynamicTasksEditObject obj = (DynamicTasksEditObject)providerObject.Target;

            Create(UserContextHolder.GetCurrent(), obj.Name, obj.Description, obj.InFolderID, newTask );
        }

        public override void Initialize()
        {
            DynamicTaskServiceHelper<FD, FB>.Initialize(this, TaskTypeID);
        }

        public override string[] GetRootTaskClassifications(AbstractUserContext context)
        {
            return DynamicTaskServiceHelper<FD, FB>.GetRootTaskClassifications(context, TaskTypeID);
        }

        public override TaskIdentifer CreateFullTask(AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, 
                               String[] contactAccountIDs, String[] contactEmailAddresses, String initialPriority,  TaskContact[] otherContacts, 
                               String[] assetIDs, TorveNor.Data.DataTypes.FileData[] documents, TitleAndDescription initialComment, FD taskData)
        {
            return DynamicTaskServiceHelper<FD,FB>.CreateTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs,
                contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, TaskTypeID, this);
        }

        public override string Create(AbstractUserContext context, string name, string description, string parentFolderID, FD taskDataobject)
        {
            return DynamicTaskServiceHelper<FD, FB>.Create(context, name, description, parentFolderID, taskDataobject, TaskTypeID, this);
        }

        public override string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath)
        {
            return DynamicTaskServiceHelper<FD, FB>.GetChildTaskClassifications(context, classificationPath, TaskTypeID);
        }

        public override bool HasSubClassifications(AbstractUserContext context, string classificationPath)
        {
            return DynamicTaskServiceHelper<FD, FB>.HasSubClassifications(context, classificationPath, TaskTypeID);
        }
    }
}
