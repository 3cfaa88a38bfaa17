/*
 * Maps one state of a task type to the task_state table. It holds colours, designer position,
 * whether the state is default or final, default rights for add, admin, assignment, edit, view,
 * delete and twenty custom permissions, and how assignment works on entry. Transitions, triggers
 * and linked dynamic actions are not held in fields. They are queried on demand by TaskStateId,
 * with the dynamic-action links going through the nested StateDynamicActionLink entity. A state
 * therefore needs an id before any of those queries return anything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Assignments;

namespace Decisions.TaskTracking.Service.Task
{
    /// <summary>
    /// A state of a task type: stored in the task type's folder (its EntityFolderID), with its
    /// place on the designer, its default rights and assignment, its transitions to other states
    /// (TaskStateTransition.current_state_id), its triggers (TaskStateTrigger.task_state_id) and the
    /// dynamic actions linked to it (table state_dynamic_action_join). Members as in the clients'
    /// copy of the class (053).
    /// </summary>
    [ORMEntity("task_state")]
    [DataContract]
    public class TaskState : AbstractFolderEntity
    {
        /// <summary>
        /// Used by the nested link entity's ORMEntity attribute. Being internal, it is available to
        /// other code in the same assembly.
        /// </summary>
        internal const string DynamicActionJoinTable = "state_dynamic_action_join";

        /// <summary>
        /// The key column taskState_ID is the same name the join table uses for its reference back
        /// to the state.
        /// </summary>
        [ORMPrimaryKeyField("taskState_ID")]
        private string taskStateId;

        /// <summary>
        /// Leaves every field at its initializer, so BadAssignment is IgnoreWithWarning and
        /// RunFlowRuleOnTaskStateChange is true.
        /// </summary>
        public TaskState()
        {
        }

        /// <summary>A new state of the task type whose folder is given.</summary>
        public TaskState(string taskTypeFolderId)
        {
            // Sets only the folder. The name, colours and id remain unset until they are assigned.
            EntityFolderID = taskTypeFolderId;
        }

        /// <summary>A new state of that name, shown in those colours.</summary>
        public TaskState(string name, string backgroundColor, string foregroundColor)
        {
            // Does not set EntityFolderID, so the caller must place the state in a task type's
            // folder separately.
            EntityName = name;
            this.backgroundColor = backgroundColor;
            this.foregroundColor = foregroundColor;
        }

        [ORMField(typeof(EnumFieldConverter))]
        private BadAssignment badAssignment = BadAssignment.IgnoreWithWarning;

        /// <summary>What the state's assignment does with ids that name no account or group.</summary>
        [DataMember]
        public BadAssignment BadAssignment
        {
            get { return badAssignment; }
            set { badAssignment = value; }
        }

        /// <summary>
        /// Defaults to true, so a new state runs its assignment setup on entry unless this is
        /// turned off.
        /// </summary>
        [ORMField]
        private bool runFlowRuleOnTaskStateChange = true;

        /// <summary>Whether entering the state sets up its assignments (by flow, rule or the given ids).</summary>
        [DataMember]
        public bool RunFlowRuleOnTaskStateChange
        {
            get { return runFlowRuleOnTaskStateChange; }
            set { runFlowRuleOnTaskStateChange = value; }
        }

        [DataMember]
        public string TaskStateId
        {
            get { return taskStateId; }
            set { taskStateId = value; }
        }

        [ORMField]
        private string backgroundColor;

        [DataMember]
        public string BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        [ORMField]
        private string foregroundColor;

        [DataMember]
        public string ForegroundColor
        {
            get { return foregroundColor; }
            set { foregroundColor = value; }
        }

        [ORMField]
        private bool defaultActionForAdd;

        [DataMember]
        public bool DefaultActionForAdd
        {
            get { return defaultActionForAdd; }
            set { defaultActionForAdd = value; }
        }

        [ORMField]
        private bool defaultActionForAdmin;

        [DataMember]
        public bool DefaultActionForAdmin
        {
            get { return defaultActionForAdmin; }
            set { defaultActionForAdmin = value; }
        }

        /// <summary>
        /// Stored in a single column through StringArrayFieldConverter. While unset it reads as
        /// null, not as an empty array.
        /// </summary>
        [ORMField(typeof(StringArrayFieldConverter))]
        private string[] defaultActionForAssignment;

        [DataMember]
        public string[] DefaultActionForAssignment
        {
            get { return defaultActionForAssignment; }
            set { defaultActionForAssignment = value; }
        }

        [ORMField]
        private bool defaultActionForDelete;

        [DataMember]
        public bool DefaultActionForDelete
        {
            get { return defaultActionForDelete; }
            set { defaultActionForDelete = value; }
        }

        [ORMField]
        private bool defaultActionForEdit;

        [DataMember]
        public bool DefaultActionForEdit
        {
            get { return defaultActionForEdit; }
            set { defaultActionForEdit = value; }
        }

        [ORMField]
        private bool defaultActionForView;

        [DataMember]
        public bool DefaultActionForView
        {
            get { return defaultActionForView; }
            set { defaultActionForView = value; }
        }

        /// <summary>
        /// DisplayX, DisplayY, DisplayWidth and DisplayHeight place the state on the designer.
        /// Nothing here checks them for range.
        /// </summary>
        [ORMField]
        private int displayHeight;

        [DataMember]
        public int DisplayHeight
        {
            get { return displayHeight; }
            set { displayHeight = value; }
        }

        [ORMField]
        private int displayWidth;

        [DataMember]
        public int DisplayWidth
        {
            get { return displayWidth; }
            set { displayWidth = value; }
        }

        [ORMField]
        private int displayX;

        [DataMember]
        public int DisplayX
        {
            get { return displayX; }
            set { displayX = value; }
        }

        [ORMField]
        private int displayY;

        [DataMember]
        public int DisplayY
        {
            get { return displayY; }
            set { displayY = value; }
        }

        /// <summary>
        /// Nothing in this class keeps a task type down to one default state or one final state;
        /// both flags are stored as given.
        /// </summary>
        [ORMField]
        private bool isDefaultState;

        [DataMember]
        public bool IsDefaultState
        {
            get { return isDefaultState; }
            set { isDefaultState = value; }
        }

        [ORMField]
        private bool isFinalState;

        [DataMember]
        public bool IsFinalState
        {
            get { return isFinalState; }
            set { isFinalState = value; }
        }

        /// <summary>
        /// Stored as given. It is not derived from the designer position or from the other states.
        /// </summary>
        [ORMField]
        private int order;

        [DataMember]
        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        [ORMField]
        private bool pageExclusive;

        [DataMember]
        public bool PageExclusive
        {
            get { return pageExclusive; }
            set { pageExclusive = value; }
        }

        [ORMField]
        private string pageId;

        [DataMember]
        public string PageId
        {
            get { return pageId; }
            set { pageId = value; }
        }

        [ORMField]
        private bool hidden;

        [DataMember]
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        [ORMField(typeof(EnumFieldConverter))]
        private TaskDefinitionDynamicType assignmentType;

        [DataMember]
        public TaskDefinitionDynamicType AssignmentType
        {
            get { return assignmentType; }
            set { assignmentType = value; }
        }

        /// <summary>
        /// Paired with AssignmentType. It holds the rule or flow id as plain text, and this class
        /// does not check that the target exists.
        /// </summary>
        [ORMField]
        private string assignmentRuleOrFlowId;

        [DataMember]
        public string AssignmentRuleOrFlowId
        {
            get { return assignmentRuleOrFlowId; }
            set { assignmentRuleOrFlowId = value; }
        }

        /// <summary>
        /// Twenty numbered flags, one per custom permission, each stored in its own column. A
        /// twenty-first would need its own field, property and column.
        /// </summary>
        [ORMField]
        private bool defaultForCustomPermission1;

        [DataMember]
        public bool DefaultForCustomPermission1
        {
            get { return defaultForCustomPermission1; }
            set { defaultForCustomPermission1 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission2;

        [DataMember]
        public bool DefaultForCustomPermission2
        {
            get { return defaultForCustomPermission2; }
            set { defaultForCustomPermission2 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission3;

        [DataMember]
        public bool DefaultForCustomPermission3
        {
            get { return defaultForCustomPermission3; }
            set { defaultForCustomPermission3 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission4;

        [DataMember]
        public bool DefaultForCustomPermission4
        {
            get { return defaultForCustomPermission4; }
            set { defaultForCustomPermission4 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission5;

        [DataMember]
        public bool DefaultForCustomPermission5
        {
            get { return defaultForCustomPermission5; }
            set { defaultForCustomPermission5 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission6;

        [DataMember]
        public bool DefaultForCustomPermission6
        {
            get { return defaultForCustomPermission6; }
            set { defaultForCustomPermission6 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission7;

        [DataMember]
        public bool DefaultForCustomPermission7
        {
            get { return defaultForCustomPermission7; }
            set { defaultForCustomPermission7 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission8;

        [DataMember]
        public bool DefaultForCustomPermission8
        {
            get { return defaultForCustomPermission8; }
            set { defaultForCustomPermission8 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission9;

        [DataMember]
        public bool DefaultForCustomPermission9
        {
            get { return defaultForCustomPermission9; }
            set { defaultForCustomPermission9 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission10;

        [DataMember]
        public bool DefaultForCustomPermission10
        {
            get { return defaultForCustomPermission10; }
            set { defaultForCustomPermission10 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission11;

        [DataMember]
        public bool DefaultForCustomPermission11
        {
            get { return defaultForCustomPermission11; }
            set { defaultForCustomPermission11 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission12;

        [DataMember]
        public bool DefaultForCustomPermission12
        {
            get { return defaultForCustomPermission12; }
            set { defaultForCustomPermission12 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission13;

        [DataMember]
        public bool DefaultForCustomPermission13
        {
            get { return defaultForCustomPermission13; }
            set { defaultForCustomPermission13 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission14;

        [DataMember]
        public bool DefaultForCustomPermission14
        {
            get { return defaultForCustomPermission14; }
            set { defaultForCustomPermission14 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission15;

        [DataMember]
        public bool DefaultForCustomPermission15
        {
            get { return defaultForCustomPermission15; }
            set { defaultForCustomPermission15 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission16;

        [DataMember]
        public bool DefaultForCustomPermission16
        {
            get { return defaultForCustomPermission16; }
            set { defaultForCustomPermission16 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission17;

        [DataMember]
        public bool DefaultForCustomPermission17
        {
            get { return defaultForCustomPermission17; }
            set { defaultForCustomPermission17 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission18;

        [DataMember]
        public bool DefaultForCustomPermission18
        {
            get { return defaultForCustomPermission18; }
            set { defaultForCustomPermission18 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission19;

        [DataMember]
        public bool DefaultForCustomPermission19
        {
            get { return defaultForCustomPermission19; }
            set { defaultForCustomPermission19 = value; }
        }

        [ORMField]
        private bool defaultForCustomPermission20;

        [DataMember]
        public bool DefaultForCustomPermission20
        {
            get { return defaultForCustomPermission20; }
            set { defaultForCustomPermission20 = value; }
        }

        /// <summary>The dynamic actions linked to this state.</summary>
        public AbstractTaskStateDynamicAction[] DynamicActions
        {
            get
            {
                // An unsaved state has no id and therefore no links, so it returns an empty array
                // without querying.
                if (string.IsNullOrEmpty(TaskStateId))
                    return new AbstractTaskStateDynamicAction[0];
                DynamicORM orm = new DynamicORM();
                // Every read of this property hits the database: one fetch for the links, then one
                // fetch per link for its action. Example: three links, one of whose actions has
                // since been deleted, give two actions.
                StateDynamicActionLink[] links = new ORM<StateDynamicActionLink>().Fetch(new FieldWhereCondition("taskState_ID", QueryMatchType.Equals, TaskStateId));
                // The as cast turns both a missing row and a row of another type into null, and
                // the Where then drops those nulls.
                return links.Select(link => orm.Fetch(typeof(AbstractTaskStateDynamicAction), link.DynamicActionId) as AbstractTaskStateDynamicAction)
                    .Where(action => action != null).ToArray();
            }
        }

        /// <summary>Links exactly these dynamic actions to this state.</summary>
        public void SetDynamicActions(AbstractTaskStateDynamicAction[] actions)
        {
            // Replaces all links: the state's rows are deleted first, then one row is stored per
            // action. A null array only deletes. The same action listed twice gives two rows. If a
            // Store fails midway, the deletes stand and only the links stored so far remain.
            ORM<StateDynamicActionLink> orm = new ORM<StateDynamicActionLink>();
            orm.Delete(new FieldWhereCondition("taskState_ID", QueryMatchType.Equals, TaskStateId));
            foreach (AbstractTaskStateDynamicAction action in actions ?? new AbstractTaskStateDynamicAction[0])
            {
                orm.Store(new StateDynamicActionLink { TaskStateId = TaskStateId, DynamicActionId = action.TaskStateDynamicActionID });
            }
        }

        /// <summary>The transitions that leave this state.</summary>
        public TaskStateTransition[] GetTransitionsFromState()
        {
            // The ?? turns a null fetch into an empty array, so callers can iterate without a null
            // check.
            return new ORM<TaskStateTransition>().Fetch(new FieldWhereCondition(TaskStateTransition.Field_CurrentStateId, QueryMatchType.Equals, TaskStateId)) ?? new TaskStateTransition[0];
        }

        public TaskStateTrigger[] GetTaskStateTrigger()
        {
            // Matches on the trigger table's task_state_id column, a different name from the
            // taskState_ID column used by the join table.
            return new ORM<TaskStateTrigger>().Fetch(new FieldWhereCondition("task_state_id", QueryMatchType.Equals, TaskStateId)) ?? new TaskStateTrigger[0];
        }

        public TaskStateTrigger[] GetTaskStateTrigger(TriggerType triggerType)
        {
            // Fetches all of the state's triggers in one query, then filters them by type in
            // memory.
            return GetTaskStateTrigger().Where(trigger => trigger.TriggerType == triggerType).ToArray();
        }

        /// <summary>
        /// The rule or flow that gives a new state's first assignment: the one the state names
        /// already. A task type gets no rule or flow made for it here.
        /// </summary>
        public static string SetupIntitialPriorityRuleFlow(TaskState taskState, string taskTypeName, string taskTypeFolderId)
        {
            // Returns only the state's stored id, which is null when none is set. The type name
            // and folder arguments play no part in the result.
            return taskState.AssignmentRuleOrFlowId;
        }

        public override string ToString()
        {
            // Null for a state that has not been named yet.
            return EntityName;
        }

        /// <summary>A row of state_dynamic_action_join: a dynamic action linked to a state.</summary>
        [ORMEntity(DynamicActionJoinTable)]
        internal class StateDynamicActionLink : BaseORMEntity
        {
            /// <summary>
            /// The link's own key. SetDynamicActions leaves it unset when it creates links.
            /// </summary>
            [ORMPrimaryKeyField("link_id")]
            private string linkId;

            /// <summary>
            /// Same column name as TaskState's key, which the conditions in DynamicActions and
            /// SetDynamicActions rely on.
            /// </summary>
            [ORMField("taskState_ID")]
            private string taskStateId;

            [ORMField("dynamic_action_id")]
            private string dynamicActionId;

            public string TaskStateId
            {
                get { return taskStateId; }
                set { taskStateId = value; }
            }

            public string DynamicActionId
            {
                get { return dynamicActionId; }
                set { dynamicActionId = value; }
            }
        }
    }
}
