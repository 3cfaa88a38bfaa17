/*
 * Provides the task-type-driven operations for dynamic tasks whose extension data is FD: creating
 * a task, setting up catalog entries and asset associations for a task type, and reading that
 * type's priorities, classifications, states, transitions and actions. Task type configuration is
 * stored under the task type's own folder ID. Readers either look up a child folder such as
 * Priorities or Classifications by parent ID and name, or query entities whose entity_folder_id
 * equals the task type ID. Initialize reads the task type through GetTaskTypeData, which caches
 * the last fetched TaskTypeData in static fields. Initialize also checks for each catalog folder,
 * catalog item and the association folder before creating it.
 */
using TorveNor.ServiceLayer.Services.Association;
using System;
using System.Linq;
using Decisions.ServiceManagement.Task;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor.ServiceLayer;
using Decisions.TaskTracking.Service.Asset;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
namespace Decisions.TaskTracking.Service.Task
{
    public static partial class DynamicTaskServiceHelper<FD, FB> where FD : TaskData, new() where FB : DefaultTaskFolderBehavior, new()
	{
        /// <summary>
        /// Shared Folder ORM that CreateStateAssignments uses to load the task's folder by task ID
        /// and read its FD extension data.
        /// </summary>
        private static TorveNor.Data.ORMapper.ORM<TorveNor.ServiceLayer.Services.Folder.Folder> orm = new TorveNor.Data.ORMapper.ORM<TorveNor.ServiceLayer.Services.Folder.Folder>();
        private static TorveNor.Log log = new TorveNor.Log("Tasks");
        /// <summary>
        /// Static fields of a generic class are separate for each FD/FB pair, so each pair keeps
        /// its own cached task type and the ID it was fetched for.
        /// </summary>
        private static TaskTypeData taskTypeData = null;
        private static string taskTypeDataID = null;

        /// <summary>
        /// Returns a fresh ORM on each call; GetNextTaskStates and GetTaskStateActions pass it to
        /// GetState.
        /// </summary>
        private static ORM<TaskState> GetTaskStateORM()
        {
            return new ORM<TaskState>();
        }

        private static TaskTypeData GetTaskTypeData(string TaskTypeID)
        {
            // The last fetched task type is kept in a static field and returned while the same
            // TaskTypeID is passed.
            if (taskTypeData == null || taskTypeDataID != TaskTypeID)
            {
                // The fetch runs under a system user context, so the cached value does not depend
                // on the caller's rights.
                taskTypeData = TaskTypeService.Instance.FetchData(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), TaskTypeID);
                taskTypeDataID = TaskTypeID;
            }
            return taskTypeData;

        }
		
        /// <summary>
        /// The loose arguments are copied into a TaskCreatorWrapper, which is then used both to
        /// create the task record and to finish setup through TaskHelper.
        /// </summary>
        public static TaskIdentifer CreateTask(AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, TaskContact[] otherContacts, string[] assetIDs, FileData[] documents, TitleAndDescription initialComment, FD taskData, string taskTypeID, IWorkflowTaskService<FD> taskService)
		{
			TaskCreatorWrapper taskCreatorWrapper = new TaskCreatorWrapper();
			taskCreatorWrapper.FolderId = folderId;
		    taskCreatorWrapper.Title = title;
            taskCreatorWrapper.Description = description;
		    taskCreatorWrapper.CurrentUserIsContact = currentUserIsContact;
		    taskCreatorWrapper.ContactAccountIDs = contactAccountIDs;
		    taskCreatorWrapper.ContactEmailAddresses = contactEmailAddresses;
		    taskCreatorWrapper.InitialPriority = initialPriority;
		    taskCreatorWrapper.OtherContacts = otherContacts;
		    taskCreatorWrapper.AssetIDs = assetIDs;
		    taskCreatorWrapper.Documents = documents;
		    taskCreatorWrapper.InitialComment = initialComment;
		    taskCreatorWrapper.TaskData = taskData;


			// A folder ID that is null, empty or only whitespace is rejected before anything is
			// created.
			if (string.IsNullOrWhiteSpace(taskCreatorWrapper.FolderId))
			{
				throw new ArgumentNullException("folderID", "taskCreatorWrapper.FolderId cannnot be null");
			}
			
			// A missing taskData is replaced by a default FD so that the priority and the Create
			// call below always have an object to work on.
			if (taskCreatorWrapper.TaskData == null) 
                taskCreatorWrapper.TaskData = new FD();

		    // A non-empty initialPriority overwrites any priority already set on taskData; an
		    // empty or null one leaves it unchanged.
		    if (!string.IsNullOrEmpty(taskCreatorWrapper.InitialPriority))
		        taskCreatorWrapper.TaskData.Priority = taskCreatorWrapper.InitialPriority;

            // Create returns the new task's ID, and that ID is handed with the same wrapper to
            // TaskHelper.CreateTask, whose TaskIdentifer is the result of this method.
            string taskID = DynamicTaskServiceHelper<FD, FB>.Create(context, taskCreatorWrapper.Title, taskCreatorWrapper.Description, taskCreatorWrapper.FolderId, taskCreatorWrapper.TaskData as FD, taskTypeID, taskService);

            return TaskHelper<FD, FB>.CreateTask(context, taskCreatorWrapper, taskID);
		}
		
		/// <summary>
		/// Creates one assignment per non-final state of the task type, ordered by GetTaskStates,
		/// each valid only while the task folder is in that state and handled by a
		/// TransitionStateHandler for that state.
		/// </summary>
		private static void CreateStateAssignments(string taskID,string taskTypeID, IWorkflowTaskService<FD> taskService)
		{
            TaskState[] dynamicTaskTypeStates = GetTaskStates(new SystemUserContext(), taskTypeID);
            // The task's name and priority are read from the FD extension data stored on the task
            // folder, so the task must already be saved under taskID.
            var taskData = orm.Fetch(taskID).GetExtensionData<FD>();
		    foreach (var state in dynamicTaskTypeStates)
		    {
		        if (!state.IsFinalState)
		        {
		            // Example: a task named "Printer jam" and a state "Open" give the assignment
		            // name "Printer jam Open", due five days from now, with the task's priority.
		            var assignment = new Assignment()
		            {
		                AssignmentId = SequentialGuid.NewGuid().ToString(),
		                EntityName = string.Format("{0} {1}", taskData.TaskName, state.EntityName),
		                EntityFolderID = taskID,
		                LateDate = DateUtilities.Now().AddDays(5),
		                Priority = taskData.Priority,
		                ValidOnlyInFolderState = state.EntityName,
		                Handler = new TransitionStateHandler(state.EntityName, taskTypeID)
		            };
		            log.LogDebug("creating state assignment");
                    // The assignment is saved first, and folder rights are then attached to it by
                    // its AssignmentId.
                    AssignmentService.Instance.Save(UserContextHolder.GetCurrent(), assignment);
		            // Rights start at zero and gain one flag for each default flag set on the
		            // state; for example, a state with only DefaultActionForView and
		            // DefaultForCustomPermission3 yields exactly those two flags combined.
		            AssignmentFolderRights rights = 0;
		            if (state.DefaultActionForAdd)
		                rights |= AssignmentFolderRights.DefaultActionForAdd;
		            if (state.DefaultActionForAdmin)
		                rights |= AssignmentFolderRights.DefaultActionForAdmin;
		            if (state.DefaultActionForDelete)
		                rights |= AssignmentFolderRights.DefaultActionForDelete;
		            if (state.DefaultActionForEdit)
		                rights |= AssignmentFolderRights.DefaultActionForEdit;
		            if (state.DefaultActionForView)
		                rights |= AssignmentFolderRights.DefaultActionForView;
		            if (state.DefaultForCustomPermission1)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission1;
		            if (state.DefaultForCustomPermission2)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission2;
		            if (state.DefaultForCustomPermission3)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission3;
		            if (state.DefaultForCustomPermission4)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission4;
		            if (state.DefaultForCustomPermission5)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission5;
		            if (state.DefaultForCustomPermission6)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission6;
		            if (state.DefaultForCustomPermission7)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission7;
		            if (state.DefaultForCustomPermission8)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission8;
		            if (state.DefaultForCustomPermission9)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission9;
		            if (state.DefaultForCustomPermission10)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission10;
		            if (state.DefaultForCustomPermission11)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission11;
		            if (state.DefaultForCustomPermission12)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission12;
		            if (state.DefaultForCustomPermission13)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission13;
		            if (state.DefaultForCustomPermission14)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission14;
		            if (state.DefaultForCustomPermission15)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission15;
		            if (state.DefaultForCustomPermission16)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission16;
		            if (state.DefaultForCustomPermission17)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission17;
		            if (state.DefaultForCustomPermission18)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission18;
		            if (state.DefaultForCustomPermission19)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission19;
		            if (state.DefaultForCustomPermission20)
		                rights |= AssignmentFolderRights.DefaultForCustomPermission20;

		            AssignmentService.Instance.AddAssignmentForFolderRights(UserContextHolder.GetCurrent(),
		                assignment.AssignmentId, rights);

                    // After the assignment and its rights, the folder behavior sets up the task's
                    // assignments for this state.
                    AbstractDynamicTasksFolderBehavior<FD>.SetupTaskAssignmentsForState(taskID, taskData, state);
		        }
		    }
		}

	    /// <summary>
	    /// Sets up a task type: an optional service catalog item for creating tasks of this type,
	    /// then the two association types that link assets and FD tasks in both directions.
	    /// </summary>
	    public static void Initialize(IWorkflowTaskService<FD> taskService, string taskTypeID)
	    {
            var taskSetupData = GetTaskTypeData(taskTypeID);
	        // The catalog part runs only when the task type is found and is marked to create a
	        // service catalog item.
	        if (taskSetupData != null && taskSetupData.CreateServiceCatalogItem)
	        {
	            string catalogFolderId;
                // With a category, the catalog folder is the subfolder of that name under SERVICE
                // CATALOG FOLDER, created with a new sequential GUID if it is absent; without one,
                // the general catalog folder is used.
                if (!string.IsNullOrEmpty(taskSetupData.ServiceCatalogItemCategory))
	            {
	                if (!TaskHelper<FD, FB>.ExistsFolderByParentIDAndName(new SystemUserContext(),
	                    "SERVICE CATALOG FOLDER", taskSetupData.ServiceCatalogItemCategory))
	                {
	                    catalogFolderId = FolderService.Instance.CreateSubFolder(new SystemUserContext(),
	                        SequentialGuid.NewGuid().ToString(), taskSetupData.ServiceCatalogItemCategory,
	                        typeof(ServiceCatalogFolderBehavior).FullName, "SERVICE CATALOG FOLDER");
	                }
	                else
	                    catalogFolderId =
	                        FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(),
	                            "SERVICE CATALOG FOLDER", taskSetupData.ServiceCatalogItemCategory).FolderID;
	            }
	            else
	            {
	                catalogFolderId = "SERVICE CATALOG GENERAL FOLDER";
	            }

	            // The catalog item is identified by its folder and the name "{task type name}
	            // Create Actions", so a second Initialize for the same type finds it and does not
	            // add another.
	            if (
	                !ServiceCatalogService.Instance.ExistsItemByCategoryIDAndName(new SystemUserContext(), catalogFolderId,
	                    string.Format("{0} Create Actions", taskSetupData.Name)))
	            {

	                ServiceCatalogItem createItem = new ServiceCatalogItem()
                                                {
                                                    ServiceCatalogId = SequentialGuid.NewGuid().ToString(),
                                                    EntityDescription = taskSetupData.CatalogItemDescription,
                                                    Handler = new DynamicTaskServiceCatalogItemHandler(taskService.GetType().AssemblyQualifiedName, taskTypeID),
                                                    EntityName = string.Format("{0} Create Actions", taskSetupData.Name),
                                                    EntityFolderID = catalogFolderId
                                                };

	                ServiceCatalogService.Instance.Save(UserContextHolder.GetCurrent(), createItem);
	            }
	        }

	        // The association types need their system folder, so it is created under COMMON DATA
	        // ELEMENTS FOLDER when it does not exist yet.
	        if (!FolderService.Instance.Exists(UserContextHolder.GetCurrent(), "ASSOCIATION TYPE FOLDER"))
	        {
	            if (log.IsDebugEnabled)
	                log.LogDebug(string.Format("Creating System Folder '{0}'", "Association Types"));
	            FolderService.Instance.CreateSubFolder(UserContextHolder.GetCurrent(), "ASSOCIATION TYPE FOLDER",
	                "Association Types", typeof(AssociationTypesFolder).FullName, "COMMON DATA ELEMENTS FOLDER");
	        }

            // The type ID is built from FD's class name in upper case; for an FD named
            // IncidentData it is ASSET_TO_INCIDENTDATA_ASSOCIATION_TYPE.
            AssociationType assetToTaskAssociation = new AssociationType
	        {
                AssociationTypeID = "ASSET_TO_" + typeof(FD).Name.ToUpper() + "_ASSOCIATION_TYPE",
	            RoleName = "Asset To Task",
	            FromTypeName = typeof (Folder).FullName,
	            FromExtensionTypeName = typeof (AssetData).FullName,
	            LookFromExtensionSubclasses = true,
	            ToTypeName = typeof (Folder).FullName,
	            ToExtensionTypeName = typeof(FD).FullName,
	            LookForExtensionSubclasses = true
	        };
	        AssociationService.Instance.EnsureAssociationType(UserContextHolder.GetCurrent(), assetToTaskAssociation);
            // Mirror of the previous type, from FD tasks to assets; for an FD named IncidentData
            // its ID is INCIDENTDATA_TO_ASSET_ASSOCIATION_TYPE.
            AssociationType taskToAssetAssociation = new AssociationType
            {
                AssociationTypeID = typeof(FD).Name.ToUpper() + "_TO_ASSET_ASSOCIATION_TYPE",
                RoleName = "Task To Asset",
                FromTypeName = typeof(Folder).FullName,
                FromExtensionTypeName = typeof(FD).FullName,
                LookFromExtensionSubclasses = true,
                ToTypeName = typeof(Folder).FullName,
                ToExtensionTypeName = typeof(AssetData).FullName,
                LookForExtensionSubclasses = true
            };
            AssociationService.Instance.EnsureAssociationType(UserContextHolder.GetCurrent(), taskToAssetAssociation);
            
            // Both types must be ensured before they are related to each other as a pair.
            AssociationService.Instance.EnsureTypesAreRelated(UserContextHolder.GetCurrent(), assetToTaskAssociation, taskToAssetAssociation);

	    }
        /// <summary>
        /// Reads the TaskPriority entities from the Priorities child folder of the task type
        /// folder; returns null, not an empty array, when that folder is missing.
        /// </summary>
        public static TaskPriority[] GetAllPrioritiesForTaskType(AbstractUserContext userContext, string taskTypeID)
        {
            Folder prioritiesFolder = FolderService.Instance.GetFolderByParentIDAndName(userContext, taskTypeID, "Priorities");
            if(prioritiesFolder != null)
            {
                var toReturn = prioritiesFolder.GetEntitiesOfType<TaskPriority>();
                // The comparer is reversed, so priorities come out in descending Order; orders 1,
                // 3, 2 are returned as 3, 2, 1.
                Array.Sort<TaskPriority>(toReturn, (TaskPriority x, TaskPriority y) => y.Order.CompareTo(x.Order));
                return toReturn;
            }

            return null;
        }
        /// <summary>
        /// Returns the names of the folders directly inside the task type's Classifications folder,
        /// or an empty array when that folder or the query result is missing.
        /// </summary>
        public static string[] GetRootTaskClassifications(AbstractUserContext context,string taskTypeID)
        {
            if (log.IsDebugEnabled)
                log.LogDebug("fetching the root clasifications for the task type {0}", taskTypeID);
            // The lookup uses a system user context, not the caller's context.
            Folder classificationFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), taskTypeID, "Classifications");
            if (classificationFolder != null)
            {
                ORM<Folder> orm = new ORM<Folder>();
                // The KeyFieldConverter is applied to the folder ID so it matches the key format
                // of the entity_folder_id column.
                var result = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, classificationFolder.FolderID) { FieldConverter = new KeyFieldConverter() });
                if (result != null)
                    return result.Select((folder) => folder.EntityName).ToArray() ?? new string[] { };
            }
            return new string[] { };
        }
        /// <summary>
        /// Like GetRootTaskClassifications, but lists the children of the classification reached by
        /// classificationPath beneath the Classifications folder.
        /// </summary>
        public static string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath, string taskTypeID)
        {
            if (log.IsDebugEnabled)
                log.LogDebug("fetching the child clasifications for the task type {0} and path {1}", taskTypeID, classificationPath);
            // A null or empty path throws here rather than falling back to the root
            // classifications.
            if (string.IsNullOrEmpty(classificationPath))
                throw new ArgumentNullException("classificationPath");
            Folder parentClassificationFolder = GetParentFolder(classificationPath, taskTypeID);
            if (parentClassificationFolder != null)
            {
                ORM<Folder> orm = new ORM<Folder>();
                var result = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, parentClassificationFolder.FolderID) { FieldConverter = new KeyFieldConverter() });
               if (result != null)
                    return result.Select((folder) => folder.EntityName).ToArray() ?? new string[] { };
            }
            return new string[] { };
        }

        /// <summary>
        /// Resolves a classification path relative to the task type's Classifications folder; for a
        /// root path "Types/Classifications" and the path "Hardware/Printers" it looks up
        /// "Types/Classifications/Hardware/Printers".
        /// </summary>
        private static Folder GetParentFolder(string classificationPath, string taskTypeID)
        {
            Folder rootClassificationFolder = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), taskTypeID, "Classifications");
            if (rootClassificationFolder != null)
                return FolderService.Instance.GetFolderByPath(new SystemUserContext(),
                    string.Format("{0}/{1}", rootClassificationFolder.FullPath, classificationPath));
            return null;
        }

        /// <summary>
        /// Counts the child folders of the classification at classificationPath and reports whether
        /// there is at least one; returns false when the path or the Classifications folder cannot
        /// be resolved.
        /// </summary>
        public static bool HasSubClassifications(AbstractUserContext context, string classificationPath, string taskTypeID)
        {
            if (log.IsDebugEnabled)
                log.LogDebug("returning wether child classifications exists for the task type {0} and path {1}", taskTypeID, classificationPath);
            if (string.IsNullOrEmpty(classificationPath))
                throw new ArgumentNullException("classificationPath");

            Folder parentClassificationFolder = GetParentFolder(classificationPath, taskTypeID);

            if (parentClassificationFolder != null)
            {
                // The count is restricted by the logical-delete condition in addition to the
                // parent folder ID.
                SelectStatement ss = new SimpleSelectStatement(
                    "entity_folder",
                    new AndWhereSet(
                        new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, parentClassificationFolder.FolderID) { FieldConverter = new KeyFieldConverter() },
                        LogicalDeleteHelper.GetDeletedWhere()
                        )
                    );
                var orm = new ORM<Folder>();
                return orm.RunQueryForCount(ss) > 0;
            }
            return false;
        }

        /// <summary>
        /// Returns the task type's states sorted by ascending Order, or null when the folder yields
        /// no state list.
        /// </summary>
        public static TaskState[] GetTaskStates(AbstractUserContext userContext, string taskTypeID)
        {
            Folder folder = FolderService.Instance.GetByID(userContext, taskTypeID);
            var toReturn = folder.GetFolderEntities<TaskState>();
            if (toReturn != null)
                return toReturn.OrderBy(ts => ts.Order).ToArray() ;

            return null;
        }

		/// <summary>
		/// Queries TaskState rows stored directly under the task type folder with is_default_state
		/// set, and returns the first one's name, or null when none is flagged.
		/// </summary>
		public static string GetDefaultTaskState(AbstractUserContext userContext,string taskTypeID)
		{
		    var orm = new TorveNor.Data.ORMapper.ORM<TaskState>();
		    var states = orm.Fetch(new AndWhereSet(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeID) { FieldConverter = new KeyFieldConverter() },
		        new FieldWhereCondition("is_default_state", QueryMatchType.Equals, true)));

            if (states.Length > 0)
                return states[0].EntityName;


			return null;
		}

        /// <summary>
        /// Looks up the named state of the task type and returns its outgoing transitions.
        /// </summary>
        public static TaskStateTransition[] GetNextTaskStates(AbstractUserContext userContext, string currentState, string taskTypeID)
		{
            if(string.IsNullOrEmpty(currentState))
                throw new ArgumentNullException("currentState");

            ORM<TaskState> taskStateORM = GetTaskStateORM();

            TaskState[] states = GetState(taskStateORM, currentState, taskTypeID);

            // When no state matches the given name, states is empty and indexing it throws
            // IndexOutOfRangeException; when several match, only the first is used.
            return states[0].GetTransitionsFromState().ToArray();
		}

        /// <summary>
        /// Matches states by both task type folder and exact state name, so states with the same
        /// name in other task types are not returned.
        /// </summary>
        private static TaskState[] GetState(ORM<TaskState> taskStateORM, string currentState, string taskTypeID)
        {
            return taskStateORM.Fetch(
                new AndWhereSet(
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, taskTypeID) { FieldConverter = new KeyFieldConverter() },
                    new FieldWhereCondition("entity_name", QueryMatchType.Equals, currentState))
                );
        }

        /// <summary>
        /// Returns the dynamic actions of the named state; as in GetNextTaskStates, there must be
        /// at least one match, or the index below throws.
        /// </summary>
        public static AbstractTaskStateDynamicAction[] GetTaskStateActions(AbstractUserContext userContext, string currentState, string taskTypeID)
        {
            ORM<TaskState> taskStateORM = GetTaskStateORM();

            TaskState[] states = GetState(taskStateORM, currentState, taskTypeID);

            AbstractTaskStateDynamicAction[] results = states[0].DynamicActions;

            return results;
        }
	}
}
