/*
 * Defines how a task-definition folder behaves in the folder tree: which entities it may hold,
 * which actions users see, how it is described, which view pages it offers and what extra records
 * are added on export. GetFolderActions builds the action list from the caller's effective folder
 * permission. It wires each add, edit or delete action to a private handler here, which stores
 * entities through the ORM, the folder service or configuration storage. Several handlers look up
 * the "Configuration Projects" subfolder by name under the task-definition folder and place
 * generated flows and rules there. The task's data type is resolved by joining this class's
 * namespace with the folder's name, so the folder name ties the folder to its generated structures
 * and code files.
 */
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorveNor.ServiceLayer.Services.CodeBucket;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// Folder behavior for one task definition, whose settings are kept as TaskTypeData extension
    /// data on the folder.
    /// </summary>
    public class TaskTypeFolderBehavior : DefaultFolderBehavior, ISystemFolderBehavior, IFolderBehavior
    {
        /// <summary>
        /// GetViewPages uses this name to search configuration storage and GetDefaultPageName
        /// returns it, so the default page name matches the registered page.
        /// </summary>
        private const string DefaultPageName = "Task Definition View";

        /// <summary>
        /// Every GetExtensionData&lt;TaskTypeData&gt; call below relies on this being the folder's
        /// extension data type.
        /// </summary>
        public override Type GetFolderExtensionDataType()
        {
            return typeof(TaskTypeData);
        }

        /// <summary>
        /// A task definition is not allowed at root; GetFolderActions also reads its parent through
        /// EntityFolderID.
        /// </summary>
        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        /// <summary>
        /// Accepts task states, access rights, data types, dynamic task-state actions, any Folder
        /// and element registrations; branches are tested in order, the first match returns true,
        /// and every other entity returns false.
        /// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            if (folderEntity is TaskState)
                return true;
            else if (folderEntity is AbstractFolderAccessRight
                || folderEntity is AbstractDataType
                || folderEntity is AbstractTaskStateDynamicAction)
                return true;
            else if (folderEntity is Folder 
                || folderEntity is ElementRegistration)
                return true;
            else if (folderEntity is Folder
                && (
                    ((Folder)folderEntity).FolderBehaviorType == typeof(Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Classification.TaskClassificationFolderBehavior).FullName
                    || ((Folder)folderEntity).FolderBehaviorType == typeof(DesignerProjectFolder).FullName
                    || ((Folder)folderEntity).FolderBehaviorType == typeof(Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority.TaskPriorityFolderBehavior).FullName
                    || folderEntity.EntityName.Contains("[Flow]")
                    || ((Folder)folderEntity).FolderBehaviorType == typeof(Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinitionsFolderBehavior).FullName
                )
            )
                return true;
            else
                return false;
        }

		/// <summary>
		/// Keeps only export actions from the proposed list, adds Go To when the account has View,
		/// and adds the add, edit, return and delete actions only when it has Write.
		/// </summary>
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			List<BaseActionType> actions = new List<BaseActionType>();

			// Filtering by type drops every other action the framework proposed.
			actions.AddRange(proposedActions.Where(p => p is ExportEntitiesAction));

			Account acct = UserContextHolder.GetCurrent().GetAccount();
			// Effective permission is queried with a system context but for the current user's
			// account ID.
			FolderPermission perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, acct.AccountID);
			// Each flag tests its own bit; e.g. a permission holding View but not Write leaves
			// only the export and Go To actions.
			bool write = (FolderPermission.Write == (FolderPermission.Write & perm));
			bool view = (FolderPermission.View == (FolderPermission.View & perm));

			if (view)
				actions.Add(new NavigateToFolderAction("Go To " + folder.GetFolderBehavior().GetFolderShortTypeName(folder) + " : " + folder.EntityName, "Goes to selected folder", null, folder.FolderID) { RefreshScope = default(ActionRefreshScope), IsDefaultGridAction = true, AllowGroupActions = false });

			if (write)
			{
				// Each seeded object carries this folder's ID so its handler knows where the new
				// entity belongs; Order 2 here versus Order 1 on the edit action sets their
				// relative order.
				actions.Add(new EditObjectAction(typeof(TaskState), "Add Task State", "Add a task state", null, "Add Task State",
						new TaskState() { EntityFolderID = folder.FolderID }, AddTaskState)
				{ ActionAddsType = typeof(TaskState), Order = 2 });

				actions.Add(new EditObjectAction(typeof(TaskStateDynamicFlowAction), "Add Flow Action", "Adds a dynamic flow action", "Add Flow Action",
						new TaskStateDynamicFlowAction() { EntityFolderID = folder.FolderID }, null, AddDynamicFlowAction)
				{ ActionAddsType = typeof(TaskStateDynamicFlowAction), Order = 2 });

				actions.Add(new EditObjectAction(typeof(TaskStateDynamicURLAction), "Add URL Action", "Adds a dynamic url action", "Add URL Action",
						new TaskStateDynamicURLAction() { EntityFolderID = folder.FolderID }, null, AddDynamicAction)
				{ ActionAddsType = typeof(TaskStateDynamicURLAction), Order = 2 });

                // The parent is fetched for the Return To label, which uses the parent's runtime
                // type name and an empty string when the parent has no name.
                Folder parentFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folder.EntityFolderID);

                actions.Add(new NavigateToFolderAction(string.Format("Return To {0} [{1}]", parentFolder.GetType().Name, parentFolder.EntityName ?? ""), "Go to parent folder", null, parentFolder.FolderID) { RefreshScope = default(ActionRefreshScope), AllowGroupActions = false });

                // The edit form gets the stored data flagged as an edit and named after the
                // folder, so EditTaskType receives the folder's current name.
                TaskTypeData typeData = folder.GetExtensionData<TaskTypeData>();
                typeData.IsEdit = true;
                typeData.Name = folder.EntityName;
				actions.Add(new EditObjectAction(typeof(TaskTypeData), "Edit Task Definition", "Edits a task definition", "Edit TaskDefinition", typeData, null, EditTaskType) { DisplayType = default(ActionDisplayType), Order = 1 });

				// The confirmation runs DeleteTaskDefinition with the folder's entity ID.
				actions.Add(new ConfirmAction("Delete Task Definition", "Delete Task Definition", DeleteTaskDefinition, "Delete Task Definition", "Are you sure?", "Delete", "Cancel"));
			}

			return actions.ToArray();
		}
		/// <summary>
		/// Handler for Add Task State; the object is the seeded TaskState returned by the edit
		/// form.
		/// </summary>
		private void AddTaskState(AbstractUserContext usercontext, object typeData)
        {
            TaskState taskState = (TaskState)typeData;
            Folder folder = FolderService.Instance.GetByID(usercontext, taskState.EntityFolderID);
            // The project folder under the task definition hosts the generated assignment flow or
            // rule.
            Folder projectFolder = FolderService.Instance.GetFolderByParentIDAndName(UserContextHolder.GetCurrent(), taskState.EntityFolderID, "Configuration Projects");

			// Only Flow and Rule assignment types need a generated element; its ID is kept on the
			// state.
			if (taskState.AssignmentType == TaskDefinitionDynamicType.Flow || taskState.AssignmentType == TaskDefinitionDynamicType.Rule)
                taskState.AssignmentRuleOrFlowId = TaskState.SetupIntitialPriorityRuleFlow(taskState, folder.EntityName, projectFolder.FolderID);

			// Random display position: X from 200 to 874 and Y from 100 to 105, because Next
			// excludes its upper bound.
			taskState.DisplayX = new Random().Next(200, 875);
			taskState.DisplayY = new Random().Next(100, 106);

			// Stored after the assignment element is created, so the saved state already holds its
			// ID.
			new ORM<TaskState>().Store(taskState);
        }

        /// <summary>
        /// Handler for Add Flow Action; when CreateFlow is set, an empty flow is built first so
        /// FlowID is filled before the action is stored.
        /// </summary>
        private void AddDynamicFlowAction(AbstractUserContext usercontext, object obj)
        {

            TaskStateDynamicFlowAction action = (TaskStateDynamicFlowAction)obj;

            if (action.CreateFlow)
                CreateFlow(action);

            // DynamicORM stores the action through its IORMEntity interface.
            DynamicORM OrmManager = new DynamicORM();
            OrmManager.Store((IORMEntity)action);
        }

        /// <summary>
        /// Builds a flow taking the task's data type as input, with only a start and an end step,
        /// and saves it as a core flow registration in the Configuration Projects folder; if that
        /// folder isn't found nothing is created and FlowID keeps its value.
        /// </summary>
        private void CreateFlow(TaskStateDynamicFlowAction flowAction)
        {
            var projectFolder = FolderService.Instance.GetFolderByParentIDAndName(UserContextHolder.GetCurrent(), flowAction.EntityFolderID, "Configuration Projects");
            if (projectFolder != null)
            {

                ElementRegistration  element = new ElementRegistration();
                TorveNor.Design.Flow.Flow flow = new TorveNor.Design.Flow.Flow();

                List<FlowInputDataDescription> inputs = new List<FlowInputDataDescription>();
                // The input type's full name is this class's namespace plus the task definition
                // folder's name; e.g. a folder named Invoice resolves
                // Decisions.TaskTracking.Service.Task.Invoice.
                DecisionsType inputDataType = DataStructureService.Instance.GetDecisionsTypeByFullName(UserContextHolder.GetCurrent(), $"{typeof(TaskTypeFolderBehavior).Namespace}.{FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), flowAction.EntityFolderID).EntityName}");
                inputs.Add(FlowInputDataDescription.Create(new DataDescription(inputDataType, "taskDataInput")));
                flow.Input = inputs.ToArray();

                // Create start step
                flow.AddStep(new FlowStep(new StartStep()));

                // Add end step
                flow.AddStep(new FlowStep(new EndStep())
                {
                    X = 100,
                    Y = 100
                });

                element.EntityFolderID = projectFolder.FolderID;
                // An action named Approve gives an element named "Approve Flow".
                element.EntityName = $"{flowAction.EntityName} Flow";
                element.ElementAttribute = new ElementType[] { ElementType.CoreFlow };
                // A new GUID becomes the registration ID, which is copied to FlowID after saving
                // to link the action to its flow.
                element.ComponentRegistrationId = Guid.NewGuid().ToString();

                // The flow is serialized and saved together with its registration.
                ConfigurationStorageService.Instance.SaveWithConfigurationData(UserContextHolder.GetCurrent(), element, ObjectGraphSerializer.Serialize(flow));
                flowAction.FlowID = element.ComponentRegistrationId;
            }
        }

        /// <summary>
        /// Handler for URL actions; the action is stored as submitted with no extra setup.
        /// </summary>
        private void AddDynamicAction(AbstractUserContext usercontext, object obj)
        {
            AbstractTaskStateDynamicAction action = (AbstractTaskStateDynamicAction)obj;
            DynamicORM OrmManager = new DynamicORM();
            OrmManager.Store((IORMEntity)action);
        }

        /// <summary>
        /// Deletes a task definition only when no tasks of its type exist; then removes subfolders,
        /// the generated code files and data structure, and last the folder itself.
        /// </summary>
        private void DeleteTaskDefinition(AbstractUserContext usercontext, string entityid)
        {
            Folder taskDefinitionFolder = FolderService.Instance.GetByID(usercontext, entityid);
            TaskTypeData typeData = taskDefinitionFolder.GetExtensionData<TaskTypeData>();

            DecisionsType taskType = DataStructureService.Instance.GetDecisionsTypeByFullName(UserContextHolder.GetCurrent(), $"{typeof(TaskTypeFolderBehavior).Namespace}.{FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), entityid).EntityName}");
            // Falls back to Folder when no type matches the definition ID; tasks are then looked
            // up as folders whose extension_id_type equals that ID instead of fetching every row
            // of the task type.
            Type taskStorageType = TypeUtilities.FindTypeByFullName(((DecisionsDefinedType)taskType).DefinitionId, true) ?? typeof(Folder);

            DynamicORM dorm = new DynamicORM();
            IORMEntity[] allTasks =
              taskStorageType == typeof(Folder)
              ? dorm.Fetch(taskStorageType, new FieldWhereCondition("extension_id_type", QueryMatchType.Equals, ((DecisionsDefinedType)taskType).DefinitionId))
              : dorm.Fetch(taskStorageType);

            // Any existing task throws before anything is removed.
            if (allTasks != null && allTasks.Length > 0)
                throw new Exception("You cannot delete this type since you have tasks of these type. Delete all Task of this type and retry");

            // Subfolders are deleted one by one before the folder itself.
            foreach (Folder subfolder in taskDefinitionFolder.GetSubFolder())
            {
                FolderService.Instance.Delete(usercontext, subfolder.FolderID);
            }

            // The file names come from the stored type name; e.g. Name Invoice gives
            // Decisions.TaskTracking.Service.Task.InvoiceFolderBehavior.cs and
            // Decisions.TaskTracking.Service.Task.InvoiceService.cs.
            CodeBucketService.Instance.RemoveCodeBucketCodeFiles(usercontext, "TaskServiceGenerator", new string[] { $"{"Decisions.TaskTracking.Service.Task"}.{typeData.Name}FolderBehavior.cs", $"{"Decisions.TaskTracking.Service.Task"}.{typeData.Name}Service.cs" });
            DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(usercontext, typeof(TaskTypesFolderBehavior).Namespace, typeData.Name);
            FolderService.Instance.Delete(usercontext, entityid);
        }

        /// <summary>
        /// Handler for Edit Task Definition: creates priority and SLA flows or rules as needed,
        /// saves the folder with its data, regenerates the task code structure and optionally
        /// creates a task flow.
        /// </summary>
        private void EditTaskType(AbstractUserContext usercontext, object obj)
        {
            TaskTypeData typeData = (TaskTypeData)obj;
            // EntityId identifies the task definition folder, under which the project folder is
            // looked up by name.
            Folder projectFolder = FolderService.Instance.GetFolderByParentIDAndName(usercontext, typeData.EntityId,
                "Configuration Projects");
            // Generated priority and SLA element IDs are written into typeData before the save so
            // they are stored with it.
            if (typeData.InitialPriorityType == TaskDefinitionDynamicType.Flow || typeData.InitialPriorityType == TaskDefinitionDynamicType.Rule)
                typeData.InitialPriorityRuleOrFlowId  = TaskTypesFolderBehavior.SetupIntiailPriorityRuleFlow(projectFolder.FolderID, typeData);
            if (typeData.InitialSlaType == TaskDefinitionDynamicType.Flow || typeData.InitialSlaType == TaskDefinitionDynamicType.Rule)
                typeData.InitialSlaRuleOrFlowId = TaskTypesFolderBehavior.SetupInitialSLARuleFlow(projectFolder.FolderID, typeData);

            ((IExtensibleFolderService<TaskTypeData>)TaskTypeService.Instance).SaveFolderWithData(usercontext,
                typeData.EntityId, typeData);

			// Code generation and the optional task flow run after the save, using the same data.
			TaskServiceGenerator.GenerateTaskCodeStructure(typeData);
            if (typeData.CreateTaskFlow)
                TaskTypesFolderBehavior.CreateTaskFlow(projectFolder.FolderID, typeData);
        }
        public override string ToString()
        {
            return "TaskTypeFolderBehavior";
        }


        /// <summary>
        /// The current description and the header flag are ignored; the same built HTML is returned
        /// in both cases.
        /// </summary>
        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            return BuildTaskTypeDescription(f);
        }

        /// <summary>
        /// Builds rich description of task type folder object
        /// </summary>
        private string BuildTaskTypeDescription(Folder f)
        {
            // Name, prefix, padding character and PageID are HTML-encoded; the description is
            // inserted as the inner body of its stored HTML without encoding.
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body>");

            sb.Append("<p><span style=\"font-weight:bold\">Name: </span><span>");
            sb.Append(System.Net.WebUtility.HtmlEncode(f.EntityName ?? "n/a"));
            sb.Append("</span></p>");

            if (!string.IsNullOrEmpty(f.EntityDescription))
            {
                sb.AppendFormat("<p><span style=\"font-weight:bold\">Description: </span></p>{0}", StringUtils.GetBodyInnerHtml(f.EntityDescription));
            }

            // Optional fields appear only when non-empty.
            TaskTypeData typeData = f.GetExtensionData<TaskTypeData>();

            

            if (!string.IsNullOrEmpty(typeData.TaskPrefix))
            {
                sb.Append("<p><span style=\"font-weight:bold\">Task Prefix: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(typeData.TaskPrefix));
                sb.Append("</p>");
            }

            // Task ID Length is written unconditionally and without encoding.
            sb.Append("<p><span style=\"font-weight:bold\">Task ID Length: </span>");
            sb.AppendFormat("<span>{0}</span>", typeData.TaskIDLength);
            sb.Append("</p>");

            if (!string.IsNullOrEmpty(typeData.TaskPaddingCharacter))
            {
                sb.Append("<p><span style=\"font-weight:bold\">Task Padding Character: </span>");
                sb.AppendFormat("<span>{0}</span> ", System.Net.WebUtility.HtmlEncode(typeData.TaskPaddingCharacter));
                sb.Append("</p>");
            }

            if (!string.IsNullOrEmpty(typeData.PageID))
            {
                sb.Append("<p><span style=\"font-weight:bold\">PageID: </span>");
                sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(typeData.PageID));
                sb.AppendLine("</p>");
            }

            sb.Append("</body></html>");

            return sb.ToString();
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Task Definition";
        }

        /// <summary>
        /// Appends the default page to the base pages when a registration with that name exists in
        /// a fixed configuration folder; a null base result becomes an empty array first.
        /// </summary>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            ViewPageData[] pageData = base.GetViewPages(folder) ?? new ViewPageData[0];

            string viewPageName = DefaultPageName;

            var registration = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(new SystemUserContext(), "40f1522a-a028-47b9-a1d5-6e58c0a1ee35", viewPageName, null);

            if (registration != null)
            {

                // The added page points at the found registration by its ID and reuses the default
                // page name.
                pageData = pageData.Concat(new ViewPageData[]
                {
                new SilverlightPortalPage()
                {
                    ConfigurationStorageID = registration.ComponentRegistrationId,
                    ViewPageName = DefaultPageName
                }
                }).ToArray();
            }

            return pageData;
        }

        public override string GetDefaultPageName(Folder folder)
        {
            return DefaultPageName;
        }

        public override bool ContainsStructures()
        {
            return true;
        }

        /// <summary>
        /// Adds this folder's task state transitions to the base export list so they are exported
        /// with the definition.
        /// </summary>
        public override IORMEntity[] ProcessExportEntities(string folderId, IORMEntity[] entities)
        {
            entities = base.ProcessExportEntities(folderId, entities);

            List<IORMEntity> ents = new List<IORMEntity>(entities);

            ORM<TaskStateTransition> tstORM = new ORM<TaskStateTransition>();

            // Transitions are matched on folder_id; a null result adds nothing.
            TaskStateTransition[] trns = tstORM.Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, folderId) { FieldConverter = new KeyFieldConverter() });

            if (trns != null)
            {
                ents.AddRange(trns);
            }

            return ents.ToArray();
        }
    }
}
