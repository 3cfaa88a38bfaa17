/*
 * Holds the settings of a task definition as extension data on a Folder. The settings are edited
 * in a property grid, written to the database through the ORMField-marked backing fields and
 * serialized through the DataMember-marked properties. Most setters raise PropertyChanged so the
 * grid can re-check the PropertyHiddenByValue rules that show or hide dependent fields. The Name
 * setter fills in default action and SLA names, and each Include setter recomputes HasAction.
 * Export adds the state transitions and triggers stored under this folder's EntityId. Import
 * completion hands the instance to TaskServiceGenerator, validation reports save-blocking issues,
 * and every save clears DynamicTasksCache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// The numbers in CategoryClassification set the order of the grid sections, and the
    /// two-element paths nest the quick, full, multiple and catalog sections under "Create
    /// Actions". The class implements IExportable and IImportable, so the platform calls
    /// GetExportEntities, CheckBeforeImport and ImportEntityCompleted during export and import.
    /// </summary>
    [ExtensionForType(typeof(Folder))]
    [WritableAttribute]
    [DataContract]
    [CategoryClassification(0, new string[] { "Task Definition Information" })]
    [CategoryClassification(5, new string[] { "Create Actions" })]
    [CategoryClassification(1, new string[] { "Create Actions", "Actions: Quick Add" })]
    [CategoryClassification(2, new string[] { "Create Actions", "Actions: Property Grid Add" })]
    [CategoryClassification(3, new string[] { "Create Actions", "Actions: Multiple Add" })]
    [CategoryClassification(4, new string[] { "Create Actions", "Service Catalog Item For Actions" })]
    [CategoryClassification(6, new string[] { "Initial Task Attributes" })]
    [CategoryClassification(7, new string[] { "Task State Information" })]
    public class TaskTypeData : AbstractEntityExtensionData, INotifyPropertyChanged, IValidationSource, IExportable, IImportable
    {
        public const string TASK_DATA_INPUT_NAME = "taskDataInput";

        #region Not Specifiable In the UI

        // The base identity members are redeclared with new only to add DataMember and
        // PropertyHidden. Values are still stored in the base class, so reading through a
        // base-typed reference returns the same data.
        [DataMember]
        [PropertyHidden]
        public new string ExtensionId
        {
            get { return base.ExtensionId; }
            set { base.ExtensionId = value; }
        }

        // EntityId is the folder key used by GetTaskStateTransitions and GetTaskStateTrigger to
        // find this definition's state records.
        [DataMember]
        [PropertyHidden]
        public new string EntityId
        {
            get { return base.EntityId; }
            set { base.EntityId = value; }
        }

        [DataMember]
		[PropertyHidden]
        public new string EntityTypeName
        {
            get { return base.EntityTypeName; }
            set { base.EntityTypeName = value; }
        }

        // Several properties below carry PropertyHiddenByValue("IsEdit", ...), and PickFinalState
        // reads IsEdit. The setter raises IsEdit so a bound grid can re-evaluate those rules.
        [PropertyHidden]
        [ExcludeInDescription]
        [DataMember]
        public bool IsEdit
        {
            get { return isEdit; }
            set
            {
                isEdit = value;
                this.OnPropertyChanged("IsEdit");
            }
        }
        #endregion

        #region Task Definition Information
        [DataMember]
        [PropertyClassification(new string[] { "Task Definition Information" }, "Name", 0)]
        [RequiredProperty("Task Definition Name is required")]
        [PropertyHiddenByValue("IsEdit", false, false)]
        public string Name
        {
            get
            {
                return taskDefName;
            }
            // The defaults come in pairs: the action name and its catalog item name. A pair is
            // rewritten only when either member is still null, and then both members are
            // overwritten with value plus a suffix. Example: setting Name to "Ticket" on a new
            // instance gives "Ticket(Quick)", "Ticket(Full)" and "Ticket(Multiple)" for both
            // members of each pair. A later rename to "Issue" leaves those pairs alone, because
            // none of them is null any more.
            set
            {
                taskDefName = value;
                if (this.quickAddActionName == null || this.catalogItemQuickActionName == null)
                {
                    this.quickAddActionName = value + "(Quick)";
                    this.catalogItemQuickActionName = value + "(Quick)";
                }
                if (this.propertyGridAddActionName == null || this.catalogItemFullActionName == null)
                {
                    this.propertyGridAddActionName = value + "(Full)";
                    this.catalogItemFullActionName = value + "(Full)";
                }
                if (this.multipleAddActionName == null || this.catalogItemMultipleActionName == null)
                {
                    this.multipleAddActionName = value + "(Multiple)";
                    this.catalogItemMultipleActionName = value + "(Multiple)";
                }
                // The SLA default is the value passed through StringUtils.SplitCamelCaseString
                // with " Default SLA" appended. It is only filled while initialSLAName is null, so
                // a user-entered SLA name survives renames.
                if (this.initialSLAName == null)
                    this.initialSLAName = StringUtils.SplitCamelCaseString(value) + " Default SLA";

                // All eight notifications are raised on every set, even when no default was
                // written, so the grid refreshes every name field that may have changed.
                this.OnPropertyChanged("Name");
                this.OnPropertyChanged("QuickAddActionName");
                this.OnPropertyChanged("PropertyGridAddActionName");
                this.OnPropertyChanged("MultipleAddActionName");
                this.OnPropertyChanged("InitialSlaName");
                this.OnPropertyChanged("CatalogItemFullActionName");
                this.OnPropertyChanged("CatalogItemMultipleActionName");
                this.OnPropertyChanged("CatalogItemQuickActionName");
            }
        }

        [PropertyClassification(new string[] { "Task Definition Information" }, "Description", 1)]
        [PropertyHiddenByValue("IsEdit", false, false)]
        [RichTextInputEditor]
        [DataMember]
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        [PropertyClassification(new string[] { "Task Definition Information" }, "Select Page", 2)]
        [DataMember]
        [ElementRegistrationPickerEditor(ElementType.ConfigurationPage, "Pick Page")]
        public string PageID
        {
            get { return pageID; }
            set { this.pageID = value; }
        }

        // Checked through the RequiredProperty attribute, not in GetValidationIssues. The field
        // defaults to an empty string.
        [RequiredProperty("Task Prefix is required")]
        [DataMember]
        [PropertyClassification(new string[] { "Task Definition Information" }, "Task Prefix", 3)]
        public string TaskPrefix
        {
            get { return this.taskPrefix; }
            set
            {
                this.taskPrefix = value;
                this.OnPropertyChanged("TaskPrefix");
            }
        }


        // Defaults to "0" in the backing field. TaskIDLength likewise starts at 5.
        [DataMember]
        [PropertyClassification(new string[] { "Task Definition Information" }, "Task Padding Character", 4)]
        public string TaskPaddingCharacter
        {
            get { return this.taskPaddingCharacter; }
            set { this.taskPaddingCharacter = value; }
        }

        [DataMember]
        [RequiredProperty("Task ID Length is required")]
        [PropertyClassification(new string[] { "Task Definition Information" }, "Task ID Length", 5)]
        public int TaskIDLength
        {
            get { return this.taskIDLength; }
            set { this.taskIDLength = value; }
        }

        [PropertyClassification(new string[] { "Task Definition Information" }, "Add Assignments On Create", 6)]
        [DataMember]
        public bool AddStateAssignments
        {
            get { return this.addStateAssignments; }
            set { this.addStateAssignments = value; }
        }

        #endregion Task Definition Information

        #region Create Actions //This region contains fields for quick Add action, full Add action and Multiple Add action

        //Quick Add Action
        [DataMember]
        [PropertyClassification(new string[] { "Create Actions", "Action: Quick Add" }, "Include", 0)]
        public bool IncludeQuickAddAction
        {
            // HasAction is recomputed from the new value for this flag and the current fields for
            // the other two, so it is true when any of the three create actions is included.
            // Example: quick on with the others off makes HasAction true, and turning quick off
            // again makes it false. CatalogItemQuickActionName is also raised because
            // GetValidationIssues checks that name only while this flag is on.
            get { return this.includeQuickAdd; }
            set
            {
                this.includeQuickAdd = value;
                this.HasAction = value || this.includeMultipleAdd || this.includeFullAdd;
                this.OnPropertyChanged("IncludeQuickAddAction");
                this.OnPropertyChanged("CatalogItemQuickActionName");
            }
        }

        // This name is seeded by the Name setter together with CatalogItemQuickActionName.
        [PropertyHiddenByValue("IncludeQuickAddAction", false, true)]
        [DataMember]
        [PropertyClassification(new string[] { "Create Actions", "Action: Quick Add" }, "Name", 1)]
        public string QuickAddActionName
        {
            get { return this.quickAddActionName; }
            set
            {
                this.quickAddActionName = value;
                this.OnPropertyChanged("QuickAddActionName");
            }
        }

        //Full Add Action
        [DataMember]
        [PropertyClassification(new string[] { "Create Actions", "Action: Property Grid Add" }, "Include", 0)]
        public bool IncludeFullAddAction
        {
            get { return this.includeFullAdd; }
            set
            {
                // The same OR as in IncludeQuickAddAction, with this flag taking the new value.
                this.includeFullAdd = value;
                this.HasAction = value || this.includeMultipleAdd || this.includeQuickAdd;
                this.OnPropertyChanged("IncludeFullAddAction");
                this.OnPropertyChanged("CatalogItemFullActionName");
            }
        }

        [PropertyHiddenByValue("IncludeFullAddAction", false, true)]
        [PropertyClassification(new string[] { "Create Actions", "Action: Property Grid Add" }, "Name", 1)]
        [DataMember]
        public string PropertyGridAddActionName
        {
            get { return this.propertyGridAddActionName; }
            set
            {
                this.propertyGridAddActionName = value;
                this.OnPropertyChanged("PropertyGridAddActionName");
            }
        }

        [PropertyClassification(new string[] { "Create Actions", "Action: Multiple Add" }, "Include", 0)]
        [DataMember]
        public bool IncludeMultipleAddAction
        {
            get { return this.includeMultipleAdd; }
            set
            {
                // The same OR as the other two Include setters, with this flag taking the new
                // value.
                this.includeMultipleAdd = value;
                this.HasAction = value || this.includeFullAdd || this.includeQuickAdd;
                this.OnPropertyChanged("IncludeMultipleAddAction");
                this.OnPropertyChanged("CatalogItemMultipleActionName");
            }
        }

        [PropertyHiddenByValue("IncludeMultipleAddAction", false, true)]
        [PropertyClassification(new string[] { "Create Actions", "Action: Multiple Add" }, "Name", 1)]
        [DataMember]
        public string MultipleAddActionName
        {
            get { return this.multipleAddActionName; }
            set
            {
                this.multipleAddActionName = value;
                this.OnPropertyChanged("MultipleAddActionName");
            }
        }

        // The backing field hasAction has no ORMField. Its value comes from the three Include
        // setters rather than being written to the database as a field of its own. It controls the
        // visibility of AddActionCategory and CreateServiceCatalogItem.
        [PropertyHidden]
        [DataMember]
        [ExcludeInDescription]
        public bool HasAction
        {
            get { return this.hasAction; }
            set
            {
                this.hasAction = value;
                this.OnPropertyChanged("HasAction");
            }
        }

        // The backing field defaults to "Add".
        [PropertyClassification(new string[] { "Create Actions" }, "Category Name", 0)]
        [PropertyHiddenByValue("HasAction", false, true)]
        [DataMember]
        public string AddActionCategory
        {
            get { return this.addActionCategory; }
            set
            {
                this.addActionCategory = value;
                this.OnPropertyChanged("AddActionCategory");
            }
        }
        #endregion

        #region Create Actions/Service Catalog Item For Actions
        //This region contains fields for ServiceCatalogItemForActions

        [DataMember]
        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Add Service Catalog Item For Actions", 1)]
        [PropertyHiddenByValue("HasAction", false, true)]
        public bool CreateServiceCatalogItem
        {
            get { return this.addServiceCatalogItem; }
            set
            {
                this.addServiceCatalogItem = value;
                this.OnPropertyChanged("CreateServiceCatalogItem");
            }
        }

        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Catalog Item Category", 2)]
        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        [DataMember]
        public string ServiceCatalogItemCategory
        {
            get { return this.catalogItemCategory; }
            set
            {
                this.catalogItemCategory = value;
                this.OnPropertyChanged("ServiceCatalogItemCategory");
            }
        }

        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        [RichTextInputEditor]
        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Catalog Item Description", 3)]
        public string CatalogItemDescription
        {
            get { return this.catalogItemDescription; }
            set { this.catalogItemDescription = value; }
        }

        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Catalog Item Actions Category", 4)]
        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        public string CatalogItemActionsCategory
        {
            get { return this.catalogItemActionsCategory; }
            set
            {
                this.catalogItemActionsCategory = value;
                this.OnPropertyChanged("CatalogItemActionsCategory");
            }
        }

        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Catalog Item Full Action Name", 5)]
        public string CatalogItemFullActionName
        {
            get { return this.catalogItemFullActionName; }
            set
            {
                this.catalogItemFullActionName = value;
                this.OnPropertyChanged("CatalogItemFullActionName");
            }
        }

        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Catalog Item Multiple Action Name", 6)]
        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        public string CatalogItemMultipleActionName
        {
            get { return this.catalogItemMultipleActionName; }
            set
            {
                this.catalogItemMultipleActionName = value;
                this.OnPropertyChanged("CatalogItemMultipleActionName");
            }
        }

        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Catalog Item Quick Action Name", 7)]
        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        public string CatalogItemQuickActionName
        {
            get { return this.catalogItemQuickActionName; }
            set
            {
                this.catalogItemQuickActionName = value;
                this.OnPropertyChanged("CatalogItemQuickActionName");
            }
        }

        [FolderPickerEditor]
        [PropertyHiddenByValue("CreateServiceCatalogItem", false, true)]
        [PropertyClassification(new string[] { "Create Actions", "Service Catalog Item For Actions" }, "Task Folder", 8)]
        [DataMember]
        public string DefaultTaskFolder
        {
            get { return this.defaultTaskFolder; }
            set
            {
                this.defaultTaskFolder = value;
                this.OnPropertyChanged("DefaultTaskFolder");
            }
        }
        #endregion

        #region Task State 

        [PropertyHiddenByValue("IsEdit", false, false)]
        [DataMember]
        [PropertyClassification(new string[] { "Task State Information" }, "States", 0)]
        public string[] States
        {
            get { return states; }
            set
            {
                states = value;
                this.OnPropertyChanged("States");
                this.OnPropertyChanged("FinalState");
            }
        }

        [PropertyHiddenByValue("IsEdit", false, false)]
        [DataMember]
        [PropertyClassification(new string[] { "Task State Information" }, "Use Last State in List as Final State", 1)]
        public bool UseFinalStateFromList
        {
            get { return useFinalStateFromList; }
            set
            {
                this.useFinalStateFromList = value;
                this.OnPropertyChanged("UseFinalStateFromList");
                this.OnPropertyChanged("PickFinalState");
            }
        }

        [SelectStringEditor("States", SelectStringEditorType.DropdownList, true)]
        [PropertyHiddenByValue("PickFinalState", true, false)]
        [DataMember]
        [PropertyClassification(new string[] { "Task State Information" }, "Final State", 2)]
        public string FinalState
        {
            get { return this.finalState; }
            set
            {
                this.finalState = value;
                this.OnPropertyChanged("FinalState");
            }
        }

        [PropertyHidden]
        [ExcludeInDescription]
        public bool PickFinalState
        {
            get { return !this.IsEdit && !this.UseFinalStateFromList; }
        }

        [PropertyHiddenByValue("IsEdit", false, false)]
        [DataMember]
        [PropertyClassification(new string[] { "Task State Information" }, "Creates Assignment Roles For States", 3)]
        public bool CreateAssignmentRoles
        {
            get { return this.createAssignmentRole; }
            set
            {
                this.createAssignmentRole = value;
                this.OnPropertyChanged("CreateAssignmentRoles");
            }
        }
        #endregion

        #region Initial Task Attributes

        [PropertyClassification(new string[] { "Initial Task Attributes" }, "Parent Child Relationship", 0)]
        public ParentChildRelationship ParentChildRelationshipType
        {
            get { return this.parentChildRelationshipType; }
            set
            {
                this.parentChildRelationshipType = value;
                this.OnPropertyChanged("ParentChildRelationshipType");
            }
        }


        [DataMember]
        [PropertyClassification(new string[] { "Create Actions" }, "Create Task Flow", 9)]
        public bool CreateTaskFlow
        {
            get { return this.createTaskFlow; }
            set
            {
                this.createTaskFlow = value;
                this.OnPropertyChanged("CreateTaskFlow");
            }
        }

        [PropertyClassification(new string[] { "Initial Task Attributes" }, "Initial Priority Type", 1)]
        public TaskDefinitionDynamicType InitialPriorityType
        {
            get { return this.initialPriorityType; }
            set
            {
                this.initialPriorityType = value;
                this.OnPropertyChanged("InitialPriorityType");
            }
        }

        [PropertyHiddenByValue("InitialPriorityType", TaskDefinitionDynamicType.Specify, false)]
        [PropertyClassification(new string[] { "Initial Task Attributes" }, "Initial Priority Type", 2)]
        public string InitialPriorityDefault
        {
            get { return this.initialPriorityDefault; }
            set
            {
                this.initialPriorityDefault = value;
                this.OnPropertyChanged("InitialPriorityDefault");
            }
        }

        [PropertyHidden]
        public string InitialPriorityRuleOrFlowId
        {
            get { return this.initialPriorityRuleOrFlowId; }
            set
            {
                this.initialPriorityRuleOrFlowId = value;
                this.OnPropertyChanged("InitialPriorityRuleOrFlowId");
            }
        }

        [PropertyClassification(new string[] { "Initial Task Attributes" }, "Initial SLA Type", 3)]
        public TaskDefinitionDynamicType InitialSlaType
        {
            get { return this.initialSLAType; }
            set
            {
                this.initialSLAType = value;
                this.OnPropertyChanged("InitialSlaType");
            }
        }

        [PropertyClassification(new string[] { "Initial Task Attributes" }, "Initial SLA", 4)]
        [PropertyHiddenByValue("InitialSlaType", TaskDefinitionDynamicType.Specify, false)]
        public string InitialSlaName
        {
            get { return this.initialSLAName; }
            set
            {
                this.initialSLAName = value;
                this.OnPropertyChanged("InitialSlaName");
            }
        }

        [PropertyHidden]
        public string InitialSlaRuleOrFlowId
        {
            get { return this.initialSLARuleOrFlowId; }
            set
            {
                this.initialSLARuleOrFlowId = value;
                this.OnPropertyChanged("InitialSlaRuleOrFlowId");
            }
        }
        #endregion Initial Task Attributes

        #region Task Definition Management Fields
        // Used by ImportEntityCompleted to record generation failures before rethrowing them.
        private TorveNor.Log log = new TorveNor.Log("Tasks");

        [ORMField]
        [WritableValue]
        private string taskPrefix = "";

        [WritableValue]
        [ORMField]
        private string taskPaddingCharacter = "0";

        [ORMField]
        [WritableValue]
        private int taskIDLength = 5;

        [ORMField]
        [WritableValue]
        private string quickAddActionName;

        [ORMField]
        [WritableValue]
        private string propertyGridAddActionName;

        [WritableValue]
        [ORMField]
        private string multipleAddActionName;

        [WritableValue]
        [ORMField]
        private string taskDefName;

        [ORMField]
        [WritableValue]
        private bool includeQuickAdd;

        [ORMField]
        [WritableValue]
        private bool includeFullAdd;

        [ORMField]
        [WritableValue]
        private bool includeMultipleAdd;

        [ORMField]
        [WritableValue]
        private string pageID;

        // Stored under the explicit column name given, rather than one derived from the field
        // name.
        [ORMField("initial_prior_rule_or_flow_id", OldNameWasDefault = true)]
        [WritableValue]
        private string initialPriorityRuleOrFlowId = null;

        [ORMField]
        [WritableValue]
        private string initialSLAName;

        [ORMField]
        [WritableValue]
        private string initialSLARuleOrFlowId = null;

        [ORMField]
        [WritableValue]
        private bool createTaskFlow = false;

        [ORMField]
        [WritableValue]
        private bool createAssignmentRole;

        // Kept out of the ORM. See HasAction for how it is kept in step with the three Include
        // flags.
        private bool hasAction;

        [ORMField]
        [WritableValue]
        private bool isEdit = false;

        [ORMField]
        [WritableValue]
        private string addActionCategory = "Add";

        [WritableValue]
        [ORMField]
        private string catalogItemDescription;

        // Carries ORMField but not WritableValue, unlike most fields here. The same holds for
        // catalogItemCategory and defaultTaskFolder.
        [ORMField]
        private bool addServiceCatalogItem;

        [ORMField]
        private string catalogItemCategory;

        [ORMField]
        [WritableValue]
        private string catalogItemActionsCategory;

        [ORMField]
        [WritableValue]
        private string catalogItemFullActionName;

        [WritableValue]
        [ORMField("catalog_item_multi_action_name", OldNameWasDefault = true)]
        private string catalogItemMultipleActionName;

        [WritableValue]
        [ORMField]
        private string catalogItemQuickActionName;

        [ORMField]
        private string defaultTaskFolder;

        [WritableValue]
        [ORMField]
        private bool addStateAssignments = true;

        // Enum fields are stored through EnumFieldConverter. Specify is the starting value for
        // both the priority and the SLA type.
        [WritableValue]
        [ORMField(typeof(TorveNor.Data.ORMapper.EnumFieldConverter))]
        private TaskDefinitionDynamicType initialPriorityType = TaskDefinitionDynamicType.Specify;

        [WritableValue]
        [ORMField]
        private string initialPriorityDefault = "Normal";

        [WritableValue]
        [ORMField(typeof(TorveNor.Data.ORMapper.EnumFieldConverter))]
        private TaskDefinitionDynamicType initialSLAType = TaskDefinitionDynamicType.Specify;

        // None of description, states, finalState or useFinalStateFromList carries ORMField. Their
        // values are exposed only through the DataMember properties above, and Description has
        // none.
        private string description;

        [WritableValue]
        [ORMField(typeof(TorveNor.Data.ORMapper.EnumFieldConverter))]
        private ParentChildRelationship parentChildRelationshipType = ParentChildRelationship.Independent;

        // A new definition starts with the single state "Created", no chosen final state, and the
        // last list entry treated as final. So PickFinalState is false and FinalState is not
        // required by default.
        private string[] states = new[] {"Created"};
        private string finalState;
        private bool useFinalStateFromList = true;

        #endregion Task Definition Management Fields


        // All defaults come from the field initializers above, so the constructor body is empty.
        public TaskTypeData()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString()
        {
            return "TaskTypeData";
        }

        // Runs once an imported definition is in place. It passes this instance to
        // TaskServiceGenerator.GenerateTaskCodeStructure to build the task service and folder
        // behaviour.
        public void ImportEntityCompleted()
        {
            try
            {
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, string.Format("error creating task definition datastructure '{0}'", this.Name));
                throw;
            }

            // A failure is logged with the definition name, and the plain throw then rethrows the
            // same exception with its original stack trace, so the import caller still sees the
            // error.
            try
            {
                DynamicTaskTypeDefinition.TaskServiceGenerator.GenerateTaskCodeStructure(this);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, string.Format("error creating task definition service and folder behaviour '{0}'", this.Name));
                throw;
            }
        }

        public void CheckBeforeImport()
        {
        }

        // Returns the incoming entities first, then this folder's state transitions, then its
        // state triggers. List.Contains skips any record already present in the list. Example: 2
        // incoming entities, 3 transitions and 1 trigger with no overlap give an array of 6.
        public IORMEntity[] GetExportEntities(IORMEntity[] entities)
        {
            var list = new List<IORMEntity>(entities);
            TaskStateTransition[] taskStateTransitionArray = GetTaskStateTransitions();
            TaskStateTrigger[] taskStateTriggerArray = GetTaskStateTrigger();
            if (taskStateTransitionArray.Length > 0)
                Array.ForEach(taskStateTransitionArray, taskStateTransition =>
                {
                    if(!list.Contains(taskStateTransition))
                        list.Add(taskStateTransition);
                });
            if (taskStateTriggerArray.Length > 0)
                Array.ForEach(taskStateTriggerArray, taskStateTrigger =>
                {
                    if (!list.Contains(taskStateTrigger))
                        list.Add(taskStateTrigger);
                });
            return list.ToArray();
        }

        // Fetches every TaskStateTransition whose folder_id equals this EntityId. A null result
        // becomes an empty array, so GetExportEntities can read Length without a null check.
        public TaskStateTransition[] GetTaskStateTransitions()
        {
            var orm = new ORM<TaskStateTransition>();
            // This local array hides the states field of the class inside this method.
            var states =
                orm.Fetch(new FieldWhereCondition("folder_id", QueryMatchType.Equals, EntityId), false, false);
            return states ?? new TaskStateTransition[0];
        }

        // Works in two queries. It first loads the TaskState rows whose entity_folder_id equals
        // EntityId, comparing through KeyFieldConverter. It then loads every TaskStateTrigger
        // whose task_state_id is in the list of those states' TaskStateId values.
        public TaskStateTrigger[] GetTaskStateTrigger()
        {
            TaskStateTrigger[] taskStateTriggers = null;
            var orm = new DynamicORM();
            var states = (TaskState[])orm.Fetch(typeof(TaskState),
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, EntityId)
                {
                    FieldConverter = new KeyFieldConverter()
                }, false, false);
            // When the folder has no states, the trigger query is never built, so no empty IN-list
            // condition is sent. The method then returns an empty array.
            if (states != null && states.Length > 0)
            {
                FieldInListCondition condition = new FieldInListCondition("task_state_id");
                condition.Values.AddRange(states.Select(taskState => taskState.TaskStateId).ToArray());
                taskStateTriggers = (TaskStateTrigger[])orm.Fetch(typeof(TaskStateTrigger), condition, false, false);
            }
            // A null trigger array, from either the skipped query or a null fetch result, becomes
            // an empty array for the caller.
            return taskStateTriggers ?? new TaskStateTrigger[0];
        } 

        #region OnChange Properties
        // Raises nothing when no handler is attached. It is virtual, so a derived class can add
        // behaviour to every notification.
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Validation

        // Runs every check rather than stopping at the first failure. Each issue uses
        // BreakLevel.Save and names the property it belongs to, so the grid can mark that field
        // and the save is blocked until the issue is resolved.
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (this.CreateServiceCatalogItem)
            {
                if (string.IsNullOrEmpty(this.DefaultTaskFolder))
                {
                    issues.Add(new ValidationIssue(this, "Containing folder for task should be selected", null, BreakLevel.Save, "DefaultTaskFolder"));
                }
            }
            // A null or empty Name is left to the RequiredProperty attribute. Here only embedded
            // spaces are rejected; for example, "My Task" fails and "MyTask" passes.
            if (!string.IsNullOrEmpty(this.Name) && this.Name.Contains(" "))
                issues.Add(new ValidationIssue(this, "Task Definition Name cannot contain spaces", null, BreakLevel.Save, "Name"));

            // FinalState is required only when PickFinalState is true, meaning not in edit mode
            // and not using the last list entry as final.
            if (this.PickFinalState && string.IsNullOrEmpty(this.FinalState))
                issues.Add(new ValidationIssue(this, "Final State selection is required", null, BreakLevel.Save, "FinalState"));

            if (InitialPriorityType == TaskDefinitionDynamicType.Specify && String.IsNullOrEmpty(this.InitialPriorityDefault))
                issues.Add(new ValidationIssue(this, "Please input the initial priority", null, BreakLevel.Save, "InitialPriorityDefault"));

            if (InitialSlaType == TaskDefinitionDynamicType.Specify && String.IsNullOrEmpty(this.InitialSlaName))
                issues.Add(new ValidationIssue(this, "Please input the initial SLA", null, BreakLevel.Save, "InitialSlaName"));
      

            // Each catalog action name is checked only while both the catalog item and the
            // matching action are enabled. Example: quick add on, catalog on and
            // CatalogItemQuickActionName empty produce exactly one issue for that field.
            if (CreateServiceCatalogItem && IncludeFullAddAction && String.IsNullOrEmpty(CatalogItemFullActionName))
                issues.Add(new ValidationIssue(this, "Catalog item full action name is required", null, BreakLevel.Save, "CatalogItemFullActionName"));

            if (CreateServiceCatalogItem && IncludeMultipleAddAction && String.IsNullOrEmpty(CatalogItemMultipleActionName))
                issues.Add(new ValidationIssue(this, "Catalog item multiple action name is required", null, BreakLevel.Save, "CatalogItemMultipleActionName"));

            if (CreateServiceCatalogItem && IncludeQuickAddAction && String.IsNullOrEmpty(CatalogItemQuickActionName))
                issues.Add(new ValidationIssue(this, "Catalog item quick action name is required", null, BreakLevel.Save, "CatalogItemQuickActionName"));

            return issues.ToArray();
        }
        #endregion Validation

        // Reports false, so this extension data is marked as not user-settable.
        public override bool IsUserSettable => false;

        // DynamicTasksCache is cleared after every save of this data, so no entry cached before
        // the save is kept.
        public override void AfterSave()
        {
            DynamicTasksCache.Clear();
        }
    }
}
