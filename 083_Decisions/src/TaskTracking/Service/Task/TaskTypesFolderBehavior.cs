/*
 * Adds task definitions from a folder action and builds everything each definition needs. When the
 * action is submitted, CreateTaskType registers the definition and generates its data structure
 * and code. It then creates its Classifications, Configuration Projects, SLA Definitions and
 * Priorities subfolders and fills them with default priorities, an SLA definition and, if chosen,
 * priority or SLA flows or rules. Next it stores the listed states as one linear chain of
 * transitions, saves the updated definition data, and can add a create-task flow with a service
 * catalog item. Rules and flows are looked up by name in the configuration folder before being
 * created, so existing ones are reused.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ServiceCatalog;
using TorveNor.ServiceLayer.Utilities;
using Decisions.TaskTracking.Service.FlowSteps;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Classification;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;


namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// Folder behavior for the task definitions folder; it holds only subfolders and element
    /// registrations and offers the add and re-generate actions.
    /// </summary>
    public class TaskTypesFolderBehavior : SystemFolderBehavior
    {
        /// <summary>
        /// Logger used to record failures before they are rethrown during definition creation.
        /// </summary>
        private Log log = new Log(typeof(TaskTypesFolderBehavior));

        /// <summary>
        /// Passed to TaskTypeService.Create for every definition added through this folder's
        /// action.
        /// </summary>
        public const string TASK_TYPE_FOLDER_ID = "TASK DEFINITION FOLDER";
        public const string FOLDER_NAME = "Task Definitions";

        /// <summary>
        /// Fixed element names; lookups by these names in a definition's configuration folder
        /// decide whether a priority flow or rule already exists or must be created.
        /// </summary>
        private const string INITIAL_PRIORITY_FLOW = "Initial Priority Flow";
        private const string INITIAL_PRIORITY_RULE = "Initial Priority Rule";

        /// <summary>
        /// SLA counterparts of the priority names, used the same way by SetupInitialSLARuleFlow.
        /// </summary>
        private const string INITIAL_SLA_FLOW = "Initial SLA Flow";
        private const string INITIAL_SLA_RULE = "Initial SLA Rule";

        /// <summary>
        /// Name looked up in the configuration folder, both before and after copying the default
        /// create-task flow.
        /// </summary>
        private const string CREATE_TASK_FLOW = "Create Task Flow";

        /// <summary>
        /// Reports full permission behavior for this folder.
        /// </summary>
        public override FolderPermissionBehavior PermissionBehavior { get { return FolderPermissionBehavior.Full; } }
        /// <summary>
        /// Returning false keeps this behavior from being removed from its folder.
        /// </summary>
        public override bool CanBeUnset()
        {
            return false;
        }

        /// <summary>
        /// Accepts only Folder and ElementRegistration entities.
        /// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            // Allow folders and element registrations here.
            if (folderEntity is Folder || folderEntity is ElementRegistration)
                return true;

            // Any other entity type is rejected.
            return false;
        }

        /// <summary>
        /// Adds two actions to the base list, and only when the current account may add files to
        /// this folder.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // A null base result is treated as an empty list, so both actions can still be
            // appended.
            List<BaseActionType> actions = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);

            // The account comes from the user context of the current request.
            Account currentAccount = UserContextHolder.GetCurrent().GetAccount();

            // Effective permission is read under a system context but for the current account's
            // ID, so the result reflects that account's rights.
            FolderPermission permissions = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, currentAccount.AccountID);
            // Bitmask test that is true only when the CanAdd_Files bit is set in the effective
            // permission, whatever other bits are present.
            bool hasAddRights = (FolderPermission.CanAdd_Files == (FolderPermission.CanAdd_Files & permissions));


            // Shows an editor for a new TaskTypeData; when it is submitted, the edited object is
            // passed to CreateTaskType.
            if (hasAddRights)
                actions.Add(new EditObjectAction(typeof(TaskTypeData), "Add Task Definition", "Adds a task definition", "Add Task Definition", new TaskTypeData(), null, this.CreateTaskType));

            // Rebuilds generated code for all task definitions; the handler ignores the context
            // and id it receives.
            if (hasAddRights)
                actions.Add(new SimpleAction("Re-generate All", "Re-generate all Tasks Definitions", null, (InvokeServiceMethod)((AbstractUserContext context, string id) => TaskServiceGenerator.GenerateAllTaskCodeStructure())));

            return actions.ToArray();
        }

        /// <summary>
        /// This method is the meat of it all.
        /// </summary>
        private void CreateTaskType(AbstractUserContext userContext, object typeData)
        {
            // ------------- This is where we create the data structures and services -------------
            TaskTypeData data = (TaskTypeData)typeData;

            // Stays empty if Create returns nothing, in which case nothing else in this method
            // runs.
            String folderId = "";

            try
            {
                // Registers the definition and returns the folder ID; every later object is
                // created under or linked to this folder.
                folderId = TaskTypeService.Instance.Create(userContext, data.Name, data.Description, TaskTypesFolderBehavior.TASK_TYPE_FOLDER_ID, data);
            }
            catch (Exception e)
            {
                log.LogError(null, e, String.Format("error creating task definition folder '{0}'", data.Name));
                // Logged and rethrown, so a failed registration stops the whole creation.
                throw;
            }

            // Everything below depends on a valid definition folder; an empty or null ID skips all
            // remaining setup.
            if (!string.IsNullOrEmpty(folderId))
            {
                // generate the extra stuff under this folder
                String configFolderID, slaFolderID;
                // Must run first, since the priority, configuration and SLA folder IDs it returns
                // are used by every later step.
                String priorityFolderID = GenerateTaskFolders(userContext, data, folderId, out configFolderID, out slaFolderID);

                //-------------------------------------------------------------------------

                //------------- Add the default priority folder, initial flow, and SLA rule or flow, and an initial sla  -------------
                AddDefualtTaskPriority(priorityFolderID, data);

                // Stores the flow or rule ID on the definition data; it is persisted only by the
                // SaveFolderWithData call that follows the state setup.
                if (data.InitialPriorityType == TaskDefinitionDynamicType.Flow || data.InitialPriorityType == TaskDefinitionDynamicType.Rule)
                    data.InitialPriorityRuleOrFlowId = SetupIntiailPriorityRuleFlow(configFolderID, data);

                // Same pattern for the SLA, with the ID also persisted by the later save.
                if (data.InitialSlaType == TaskDefinitionDynamicType.Flow || data.InitialSlaType == TaskDefinitionDynamicType.Rule)
                    data.InitialSlaRuleOrFlowId = SetupInitialSLARuleFlow(configFolderID, data);

                // An SLA definition named InitialSlaName is added whatever InitialSlaType is.
                AddDefaultSLADefinition(slaFolderID, data.InitialSlaName);
                //-------------------------------------------------------------------------

                //------------- Add the default states & transitions -------------
                if (data.States != null && data.States.Length > 0)
                {
                    // Makes only the first state in the list the default state.
                    bool hasDefaultState = false;
                    // The queue keeps list order so the transitions below follow the states as
                    // listed.
                    Queue<TaskState> taskStateQueue = new Queue<TaskState>();
                    // Separate stores for states, transitions and roles; states are only queued in
                    // this loop and are stored while building transitions.
                    ORM<TaskState> TaskStateStore = new ORM<TaskState>();
                    ORM<TaskStateTransition> transitionStore = new ORM<TaskStateTransition>();
                    ORM<AssignmentRoleType> roleStore = new ORM<AssignmentRoleType>();
                    // Example: States ["Open","Working","Closed"] with UseFinalStateFromList set
                    // gives Open as default, Closed as final and hidden, and Order values 0, 1, 2.
                    for (int i = 0; i < data.States.Length; i++)
                    {
                        // create a state for each one
                        TaskState state = new TaskState(folderId);
                        // With a single state, that state can be both default and final.
                        if (!hasDefaultState)
                        {
                            state.IsDefaultState = true;
                            hasDefaultState = true;
                        }

                        // From-list mode marks the last entry; otherwise each entry equal to
                        // FinalState is marked, so duplicate names would mark each match and a
                        // FinalState not in the list marks none.
                        if (
                            (data.UseFinalStateFromList && i == data.States.Length - 1) || //hit the END on the list
                            (!data.UseFinalStateFromList && data.FinalState == data.States[i]) //matches the specified final state in the data
                            )
                        {
                            // Final states are hidden as well as flagged as final.
                            state.Hidden = true;
                            state.IsFinalState = true;
                        }
                        state.EntityName = data.States[i];
                        // The list index becomes the state's order.
                        state.Order = i;

                        //create Roles
                        if (data.CreateAssignmentRoles)
                        {
                            // One role per state, named after the state, with a new GUID as its
                            // ID.
                            AssignmentRoleType role = new AssignmentRoleType();
                            role.AssignmentRoleTypeId = Guid.NewGuid().ToString();
                            role.EntityName = data.States[i];
                            // The role is assigned to the account fetched by the fixed
                            // administrator ID under a system context.
                            role.AssignedAccounts = new[] { AccountService.Instance.GetByID(new SystemUserContext(), "ADMINISTRATOR ACCOUNT") };
                            roleStore.Store(role);

                        }

                        // States are queued, not stored yet; storing happens in the transition
                        // loop below.
                        taskStateQueue.Enqueue(state);
                    }


                    // now connect to add all the transitions, and position them
                    TaskState prevState = taskStateQueue.Dequeue(); //get first state from System

                    // The first state is stored on its own and keeps DisplayX and DisplayY at
                    // their default values.
                    TaskStateStore.Store(prevState);

                    // Each next state is shifted 200 right and 100 down from the one before,
                    // giving a diagonal: the second state at (200,100), the third at (400,200).
                    int posX = 0, posY = 0;
                    // Builds one transition per consecutive pair, so n states produce n-1
                    // transitions in a single chain with no branches.
                    while (taskStateQueue.Count > 0)
                    {
                        // create a transition for this state
                        TaskState currentState = taskStateQueue.Dequeue();

                        // The running positions are updated and assigned in the same expression.
                        currentState.DisplayX = posX = posX + 200;
                        currentState.DisplayY = posY = posY + 100;

                        // Both ends are stored before the transition that references them; the
                        // previous state is stored again on every pass.
                        TaskStateStore.Store(prevState);
                        TaskStateStore.Store(currentState);

                        // store a new transition between this state and created one
                        TaskStateTransition transition = new TaskStateTransition();
                        transition.TaskStateTransitionId = Guid.NewGuid().ToString();
                        transition.FolderId = folderId;
                        transition.CurrentState = prevState;
                        // Transitions leave from the bottom port of the earlier state and enter
                        // the top port of the later one.
                        transition.CurrentStatePort = (int)TaskStateTransition.Port.Bottom;
                        transition.NextState = currentState;
                        transition.NextStatePort = (int)TaskStateTransition.Port.Top;
                        // Each transition gets a default action; for a next state named Closed its
                        // name is "[Change To] Closed".
                        transition.AddDefaultForStateTransition = true;
                        transition.DefaultActionName = "[Change To] " + currentState.EntityName;

                        // Each transition is stored under the definition folder ID set above.
                        transitionStore.Store(transition);

                        // The current state becomes the source of the next transition.
                        prevState = currentState;
                    }
                }
                //-------------------------------------------------------------------------
                // Save to the TaskTypeData
                TaskTypeService.Instance.SaveFolderWithData(userContext, folderId, data);

                // Runs after the data is saved, so the create-task flow setup works on the stored
                // definition.
                if (data.CreateTaskFlow)
                {
                    // The flow is placed in the configuration folder created by
                    // GenerateTaskFolders.
                    CreateTaskFlow(configFolderID, data);
                }
            }
        }

        /// <summary>
        /// Creates the data structure and generated code, then four subfolders; returns the
        /// Priorities folder ID and passes out the configuration and SLA folder IDs (the
        /// Classifications ID is discarded).
        /// </summary>
        private string GenerateTaskFolders(AbstractUserContext userContext, TaskTypeData taskTypeData, string taskTypeFolderID, out string configurationFolderID, out string slaFolderID)
        {
            // Create the datastructure for the TaskType
            DefinedDataStructure structure;

            // Structure creation and registration share one try, so a failure in either is logged
            // and rethrown before any folder is made.
            try
            {
                // Built from the definition name and owned by the definition folder.
                structure = CreateTaskDataStructure(taskTypeData, taskTypeFolderID);
                // The structure is registered before code generation, which runs next.
                DataStructureService.Instance.AddDataStructure(userContext, structure);
            }
            catch (Exception e)
            {
                // Rethrown after logging so creation stops here.
                log.LogError(null, e, String.Format("error creating task definition datastructure '{0}'", taskTypeData.Name));
                // we should buckle here because it means we are in a bad state
                throw;
            }


            // Code is generated from the TaskTypeData read back from the stored folder, not from
            // the in-memory argument.
            try
            { 
                // Generate the TaskTypeData per the new DataStructure
                TaskServiceGenerator.GenerateTaskCodeStructure(FolderService.Instance.GetByID(userContext, taskTypeFolderID).GetExtensionData<TaskTypeData>());

            }
            catch (Exception e)
            {
                // Failure is logged and rethrown, so no subfolders are created.
                log.LogError(null, e, String.Format("error creating task definition service and folder behaviour '{0}'", taskTypeData.Name));
                // we should buckle here because it means we are in a bad state
                throw;
            }

            // Send Events so the Folder View updates with the new Task Definition.
            ClientEventsService.SendEvent("FolderViewDataChanged", new ObjectPlatformEvent("FolderViewData"));
            // Create the Classification Folder
            FolderService.Instance.CreateSubFolder(userContext, System.Guid.NewGuid().ToString(), "Classifications", typeof(TaskClassificationFolderBehavior).FullName, taskTypeFolderID);
            // Each subfolder gets a new GUID as its ID and a behavior type chosen by its purpose.
            configurationFolderID = FolderService.Instance.CreateSubFolder(userContext, System.Guid.NewGuid().ToString(), "Configuration Projects", typeof(DesignerProjectFolder).FullName, taskTypeFolderID);
            // This ID is where AddDefaultSLADefinition stores the initial SLA.
            slaFolderID = FolderService.Instance.CreateSubFolder(userContext, System.Guid.NewGuid().ToString(), "SLA Definitions", typeof(SLADefinitionsFolderBehavior).FullName, taskTypeFolderID);
            // Create the Priority folder
            return FolderService.Instance.CreateSubFolder(userContext, System.Guid.NewGuid().ToString(), "Priorities", typeof(TaskPriorityFolderBehavior).FullName, taskTypeFolderID);

        }

        /// <summary>
        /// Creates a minimal flow taking one input of the definition's generated type and ending
        /// with a non-null string Result; returns its new registration ID.
        /// </summary>
        private static string CreateFlow(string configFolderID, string taskTypeDataName, string flowName)
        {

            // A single input named taskDataInput.
            List<FlowInputDataDescription> input = new List<FlowInputDataDescription>();
            // The type is looked up by full name: the namespace of TaskTypeFolderBehavior plus the
            // definition name.
            DecisionsType taskdataType = DataStructureService.Instance.GetDecisionsTypeByFullName(UserContextHolder.GetCurrent(), typeof(TaskTypeFolderBehavior).Namespace + "." + taskTypeDataName);
            input.Add(FlowInputDataDescription.Create(new DataDescription(taskdataType, "taskDataInput")));

            // The registration wraps the serialized flow and places it in the configuration
            // folder.
            ElementRegistration re = new ElementRegistration();
            Flow flow = new Flow();
            flow.Input = input.ToArray();
            // A start step with no position set, followed below by the end step.
            flow.AddStep(new FlowStep(new StartStep()));

            // The end step is named "Done" and declares one string output.
            TorveNor.Design.Flow.StepImplementations.EndStep endStep = new TorveNor.Design.Flow.StepImplementations.EndStep("Done");
            endStep.InputDataDefinitions = new[] { new EndStepDataDescription() { Name = "Result", CanBeNull = false, IsArray = false, Type = new DecisionsNativeType(typeof(string)) } };
            // The end step is placed at (100,100).
            flow.AddStep(new FlowStep(endStep) { X = 100, Y = 100 });

            // The name passed in is the name later lookups in this folder search for.
            re.Name = flowName;
            re.ElementAttribute = new[] { ElementType.Flow };
            // The flow is stored as serialized data inside the registration.
            re.SetData(ObjectGraphSerializer.Serialize(flow));
            re.EntityFolderID = configFolderID;
            // A new GUID identifies the registration and is what the callers save on the
            // definition.
            re.ComponentRegistrationId = System.Guid.NewGuid().ToString();

            // Saved under the current request's user context.
            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), re);

            // Returned so the caller can store it as the initial priority or SLA ID.
            return re.ComponentRegistrationId;
        }

        /// <summary>
        /// Same shape as CreateFlow but builds a first-match rule with a string output type.
        /// </summary>
        private static string CreateRule(string configFolderID, string taskTypeDataName, string ruleName)
        {
            // The rule takes the same single typed input as the generated flows.
            List<FlowInputDataDescription> input = new List<FlowInputDataDescription>();
            DecisionsType taskdataType = DataStructureService.Instance.GetDecisionsTypeByFullName(UserContextHolder.GetCurrent(), typeof(TaskTypeFolderBehavior).Namespace + "." + taskTypeDataName);
            input.Add(FlowInputDataDescription.Create(new DataDescription(taskdataType, "taskDataInput")));

            // Registered as a rule element in the configuration folder.
            ElementRegistration re = new ElementRegistration();
            Rule rule = new Rule();
            rule.Input = input.ToArray();
            // The rule type is set to first match.
            rule.RuleType = RuleType.First_Match;
            // Overrides the rule's output type to string.
            rule.OverrideOutputType = new DecisionsNativeType(typeof(string)); // string output


            // The given name is what later lookups search for.
            re.Name = ruleName;
            re.ElementAttribute = new[] { ElementType.Rule };
            // The rule is stored as serialized data.
            re.SetData(ObjectGraphSerializer.Serialize(rule));
            re.EntityFolderID = configFolderID;
            // New GUID, returned to the caller.
            re.ComponentRegistrationId = System.Guid.NewGuid().ToString();

            // Saved under the current request's user context.
            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), re);

            // Returned as the initial priority or SLA rule ID.
            return re.ComponentRegistrationId;
        }

        /// <summary>
        /// Gets the create-task flow in the configuration folder, copying the default one from
        /// designer settings when absent, then points it at this definition.
        /// </summary>
        internal static void CreateTaskFlow(string configFolderID, TaskTypeData taskTypeData)
        {

            // ID of the source flow to copy, read from designer settings.
            string sourceFlowId = ModuleSettingsAccessor<DesignerSettings>.GetSettings().DefaultTaskCreateFlow;

            // Find the new CreateTaskFLow Flow
            // If it doesn't exist copy it from the default location
            ElementRegistration taskFlow = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), configFolderID, CREATE_TASK_FLOW, null);

            // Only when no flow of that name exists.
            if (taskFlow == null)
            {
                // After the copy, the second lookup finds it only if the copy carries the name
                // "Create Task Flow".
                ConfigurationStorageService.Instance.CopyFlow(UserContextHolder.GetCurrent(), sourceFlowId, configFolderID);
                taskFlow = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), configFolderID, CREATE_TASK_FLOW, null);

                // For some reason the DEPRECATED attribute is on this
                if (taskFlow.ElementAttribute != null && taskFlow.ElementAttribute.Contains(ElementType.Deprecated))
                {
                    // Removes every Deprecated entry from the element attributes and saves the
                    // registration.
                    taskFlow.ElementAttribute = taskFlow.ElementAttribute.Where(e => e != ElementType.Deprecated).ToArray();
                    // Saved only when the Deprecated attribute was present.
                    ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), taskFlow);
                }
            }
            
            // Applies this definition's type and folder to the flow found or copied above.
            SetFlowData(configFolderID, taskTypeData, taskFlow);
        }

        /// <summary>
        /// Rewrites the first step whose type is exactly CreateTaskStep so it creates tasks of this
        /// definition in its default folder, saves the flow and registers it in the service
        /// catalog.
        /// </summary>
        internal static void SetFlowData(string configFolderID, TaskTypeData taskTypeData, ElementRegistration initialFlowResult)
        {

            // The stored flow is deserialized so its steps can be edited.
            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(initialFlowResult.GetData(false));

            // Find the Create Task step
            var taskStep = flow.Steps.FirstOrDefault(TaskStep => TaskStep.Step.GetType() == typeof(CreateTaskStep));

            // Set the DataStructure Intial Step
            (taskStep.Step as CreateTaskStep).TaskType = typeof(TaskTypeFolderBehavior).Namespace + "." + taskTypeData.Name;

            // set the TaskDefinition folder in the folderId mapping
            // Remove the FOLDERID if it is there, add it back in 
            IEnumerable<IInputMapping> mappings = taskStep.InputMapping.Where(mapping => mapping.InputDataName != "FolderId");

            // copy mappings
            List<IInputMapping> inputMapping = new List<IInputMapping>(mappings.ToList());

            // add the corrected info back in
            inputMapping.Add(new ConstantInputMapping() { InputDataName = "FolderId", Value = taskTypeData.DefaultTaskFolder });

            // Any existing FolderId mapping was filtered out above, so exactly one FolderId
            // mapping remains, a constant set to DefaultTaskFolder.
            taskStep.InputMapping = inputMapping.ToArray();

            // Save Flow
            ConfigurationStorageService.Instance.SetConfigurationData(UserContextHolder.GetCurrent(), initialFlowResult.ComponentRegistrationId, ObjectGraphSerializer.Serialize(flow));

            // Called after the flow data is saved.
            SetServiceCatalog(initialFlowResult.ComponentRegistrationId, taskTypeData);
        }

        /// <summary>
        /// Creates or reuses a service catalog item category, and puts this flow in it
        /// </summary>
        /// <param name="flowID"></param>
        /// <param name="taskTypeData"></param>
        private static void SetServiceCatalog(string flowID, TaskTypeData taskTypeData)
        {
            // Chooses the catalog folder: a named category under the service catalog folder, or
            // the general folder when no category is given.
            string catalogFolderId = string.Empty;

            // A category name is found or created under the fixed service catalog folder ID.
            if (!string.IsNullOrEmpty(taskTypeData.ServiceCatalogItemCategory))
            {
                // find it 
                if (!FolderService.Instance.ExistsFolderByParentIDAndName(new SystemUserContext(), "SERVICE CATALOG FOLDER", taskTypeData.ServiceCatalogItemCategory))
                    // it doesn't exist, create it
                    catalogFolderId = FolderService.Instance.CreateSubFolder(new SystemUserContext(), Guid.NewGuid().ToString(), taskTypeData.ServiceCatalogItemCategory, typeof(ServiceCatalogFolderBehavior).FullName, "SERVICE CATALOG FOLDER");
                else
                    catalogFolderId = FolderService.Instance.GetFolderByParentIDAndName(new SystemUserContext(), "SERVICE CATALOG FOLDER", taskTypeData.ServiceCatalogItemCategory).FolderID;
            }
            else
            {
                // With no category name, the fixed general folder ID is used.
                catalogFolderId = "SERVICE CATALOG GENERAL FOLDER";
            }

            //create a service catalog item to Create a new Task in the Service Catalog
            if (taskTypeData.CreateTaskFlow && !String.IsNullOrEmpty(flowID))
            {
                // Create the Service Catalog item if it doesnt exist with the same name as the created flow in this Task.
                string entityName = string.Format("Flow Actions {0}", taskTypeData.Name);
                // The check is by category and name, so running this again for a definition named
                // Invoice finds "Flow Actions Invoice" and adds no second item.
                if (!ServiceCatalogService.Instance.ExistsItemByCategoryIDAndName(new SystemUserContext(), catalogFolderId, entityName))
                {
                    // The item gets a new GUID and the definition's catalog description.
                    ServiceCatalogItem item = new ServiceCatalogItem();
                    item.ServiceCatalogId = System.Guid.NewGuid().ToString();
                    // The handler holds the flow's registration ID.
                    item.Handler = new FlowServiceCatalogItemHandler(flowID);
                    item.EntityName = entityName;
                    item.EntityDescription = taskTypeData.CatalogItemDescription;
                    item.EntityFolderID = catalogFolderId;
                    ServiceCatalogService.Instance.Save(UserContextHolder.GetCurrent(), item);
                }
            }
        }

        /// <summary>
        /// Returns the ID of an existing or new SLA flow or rule by name; returns null for any
        /// other InitialSlaType.
        /// </summary>
        internal static string SetupInitialSLARuleFlow(string configFolderID, TaskTypeData taskTypeData)
        {
            // Stays null unless the type is Flow or Rule.
            string initialSLAFlowID = null;
            if (taskTypeData.InitialSlaType == TaskDefinitionDynamicType.Flow)
            {
                // Find the new Initial SLA Flow
                // If it doesn't exist create it
                ElementRegistration initialFlowResult = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), configFolderID, INITIAL_SLA_FLOW, null);
                // An existing "Initial SLA Flow" is reused; otherwise a new one is created and its
                // ID returned.
                initialSLAFlowID = (initialFlowResult == null) ? CreateFlow(configFolderID, taskTypeData.Name, INITIAL_SLA_FLOW) : initialFlowResult.ComponentRegistrationId;
            }

            if (taskTypeData.InitialSlaType == TaskDefinitionDynamicType.Rule)
            {
                // Find the new Initial SLA Rule
                // If it doesn't exist create it
                ElementRegistration initialRuleResult = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), configFolderID, INITIAL_SLA_RULE, null);
                // Same find-or-create for "Initial SLA Rule".
                initialSLAFlowID = (initialRuleResult == null) ? CreateRule(configFolderID, taskTypeData.Name, INITIAL_SLA_RULE) : initialRuleResult.ComponentRegistrationId;
            }
            // Null when neither branch ran.
            return initialSLAFlowID;
        }

        /// <summary>
        /// Priority counterpart of SetupInitialSLARuleFlow; returns null for types other than Flow
        /// and Rule.
        /// </summary>
        internal static string SetupIntiailPriorityRuleFlow(string configFolderID, TaskTypeData taskTypeData)
        {
            // Null unless the type is Flow or Rule.
            string initialPriorityFlowID = null;
            if (taskTypeData.InitialPriorityType == TaskDefinitionDynamicType.Flow)
            {
                // Find the new Initial Priority Flow
                // If it doesn't exist create it
                ElementRegistration initialFlowResult = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), configFolderID, INITIAL_PRIORITY_FLOW, null);
                // Reuses "Initial Priority Flow" if present, else creates it.
                initialPriorityFlowID = (initialFlowResult == null) ? CreateFlow(configFolderID, taskTypeData.Name, INITIAL_PRIORITY_FLOW) : initialFlowResult.ComponentRegistrationId;
            }

            if (taskTypeData.InitialPriorityType == TaskDefinitionDynamicType.Rule)
            {
                // Find the new Initial Priority Rule
                // If it doesn't exist create it
                ElementRegistration initialFlowResult = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), configFolderID, INITIAL_PRIORITY_RULE, null);
                // Reuses "Initial Priority Rule" if present, else creates it.
                initialPriorityFlowID = (initialFlowResult == null) ? CreateRule(configFolderID, taskTypeData.Name, INITIAL_PRIORITY_RULE) : initialFlowResult.ComponentRegistrationId;
            }
            // Null when neither branch ran.
            return initialPriorityFlowID;
        }

        /// <summary>
        /// Stores one SLA definition with the given name in the SLA folder.
        /// </summary>
        private void AddDefaultSLADefinition(string slaFolderId, string initialSlaName)
        {
            // Insert Initial SLA Definition
            ORM<SLADefinition> slaDefOrm = new ORM<SLADefinition>();
            // Only the name and folder are set on the new definition.
            SLADefinition slaDef = new SLADefinition();
            slaDef.EntityName = initialSlaName;
            slaDef.EntityFolderID = slaFolderId;
            slaDefOrm.Store(slaDef);
        }

        /// <summary>
        /// Adds the default priorities to the definition's Priorities folder.
        /// </summary>
        private void AddDefualtTaskPriority(string priorityFolderID, TaskTypeData taskTypeData)
        {
            //Default onto priority
            ORM<TaskPriority> taskPriorityOrm = new ORM<TaskPriority>();

            // Only add a default if the Type is Specify. Otherwise this would exist in a Flow.
            if (taskTypeData.InitialPriorityType == TaskDefinitionDynamicType.Specify)
            {
                // Only Specify adds the named default priority. High and Low are always added, so
                // Specify gives three priorities (two when the default is High or Low, stored
                // once) and the other types give two.
                TaskPriority initialTaskPriority = new TaskPriority(taskTypeData.InitialPriorityDefault, ColorTranslator.ToHtml(Color.Green), ColorTranslator.ToHtml(Color.Black));
                // Every priority here is created with a fixed color pair; the named default uses
                // green and black.
                initialTaskPriority.EntityFolderID = priorityFolderID;
                initialTaskPriority.InsertPriority();
            }

            // Easy hardcoded for now..
            TaskPriority highTaskPriority = new TaskPriority("High", ColorTranslator.ToHtml(Color.Red), ColorTranslator.ToHtml(Color.Black));
            // High uses red and black.
            highTaskPriority.EntityFolderID = priorityFolderID;
            highTaskPriority.InsertPriority();
            // Low uses yellow and black.
            TaskPriority lowTaskPriority = new TaskPriority("Low", ColorTranslator.ToHtml(Color.Yellow), ColorTranslator.ToHtml(Color.Black));
            lowTaskPriority.EntityFolderID = priorityFolderID;
            lowTaskPriority.InsertPriority();
        }

        /// <summary>
        /// Builds the data structure for a definition: a TaskData subclass named after it, with no
        /// members and locked against later changes.
        /// </summary>
        internal static DefinedDataStructure CreateTaskDataStructure(TaskTypeData taskTypeData, string taskTypeFolderID)
        {

            DefinedDataStructure structure = new DefinedDataStructure();
            // Generated task types derive from TaskData.
            structure.SuperClass = typeof(TaskData).FullName;
            // All storage options are set to optional.
            structure.StorageOption = TorveNor.Design.DataStructure.StorageOption.AllOptional;
            // The type's full name is this class's namespace plus the definition name.
            structure.DataTypeNameSpace = typeof(TaskTypesFolderBehavior).Namespace;
            structure.DataTypeName = taskTypeData.Name;
            // Starts with no data members.
            structure.Children = new DefinedDataTypeDataMember[0];
            structure.EntityFolderID = taskTypeFolderID;
            // Because we install the base Task Folder with structures in ways we are not supposed to do.

            structure.CanDeleteStructure = false;
            // The structure is locked: deletion and changes to storage option, service generation,
            // superclass, name and default actions are all turned off.
            structure.CanChangeStorageOption = false;
            structure.CanChangeServiceGeneration = false;
            structure.CanChangeSuperClass = false;
            structure.CanChangeName = false;
            structure.CanChangeDefaultActions = false;

            return structure;
        }

        /// <summary>
        /// Reports that this folder holds data structures.
        /// </summary>
        public override bool ContainsStructures()
        {
            return true;
        }
    }
}
