/*
 * Defines an abstract, ORM-persisted dynamic action that belongs to a folder and is linked to one
 * or more TaskState entities. The links are kept on two sides: through a join table that is read
 * lazily into a cached array, and through each TaskState's DynamicActions list, which the
 * TaskStates setter updates in step. Permission flags and pipe-joined group and user lists decide
 * whether the current account may use the action, and AllPermisions is the check offered to
 * subclasses. Subclasses supply the concrete actions through GetDynamicActions. Folder admins get
 * a multi-select action that relinks states by name and then stores the entity.
 */
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Services.Assignments;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.Groups;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities.validation;
    using TorveNor.Utilities.validation.Rules;
    using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;

    [ORMEntity()]
    [DataContract()]
    [Writable()]
    public abstract class AbstractTaskStateDynamicAction : AbstractFolderEntity, IValidationSource, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key of the action. GetTaskStates filters the join table by this value, so it
        /// must be set before the linked states are first read.
        /// </summary>
        [ORMPrimaryKeyField("dynamic_action_id")]
        [WritableValueAttribute]  
        private string taskStateDynamicActionId;

        [WritableValueAttribute]    
        [ORMField()]
        private string category;

        /// <summary>
        /// forAdmin and forAssigned default to true and the other flags to false, so a new action
        /// is shown to admins and to assigned users until it is configured otherwise.
        /// </summary>
        [ORMField()]
        [WritableValueAttribute]
        private bool forAdmin = true;

        [ORMField()]
        [WritableValueAttribute]
        private bool forAssigned = true;

        [ORMField()]
        [WritableValueAttribute]
        private bool forEdit;

        [ORMField()]
        [WritableValueAttribute]
        private bool forView;

        [ORMField()]
        [WritableValueAttribute]
        private bool forContacts;

        /// <summary>
        /// Group ids are persisted as a single pipe-joined string. The ForGroupId property converts
        /// between this string and an array.
        /// </summary>
        [ORMField()]
        [WritableValueAttribute]
        private string forGroupId;

        /// <summary>
        /// User account ids are stored the same way as forGroupId, as one pipe-joined string
        /// exposed as an array by ForUserId.
        /// </summary>
        [WritableValueAttribute]    
        [ORMField()]
        private string forUserId;

        [ORMField()]
        [WritableValueAttribute]
        private ActionDisplayType displayType = ActionDisplayType.ActionLink;

        [ORMField()]
        [WritableValueAttribute]
        private int displayOrder = 2;

        [ORMField()]
        [WritableValueAttribute]
        private ActionRefreshScope refreshScope = ActionRefreshScope.OnlyTask;

        /// <summary>
        /// Cache of the linked states. It is not an ORM field, and null means it has not been
        /// loaded yet. GetTaskStates fills it from the join table, and the TaskStates setter also
        /// assigns it.
        /// </summary>
        private TaskState[] taskStates = null;

        /// <summary>
        /// Returns the array of dynamic actions tied to the state type definition
        /// </summary>
        /// <param name="userContext">the user context</param>
        /// <param name="taskFolderID">the state type definition folder ID</param>
        /// <returns>the array of dynamic actions tied to the state type definition</returns>
        public abstract BaseActionType[] GetDynamicActions(AbstractUserContext userContext, string taskFolderID);

        [ExcludeInDescription]
        [PropertyHidden()]
        public TaskState[] TaskStates 
        { 
            get 
            { 
                return this.GetTaskStates();
            }
            set 
            {
                // The setter reconciles both sides of the link. It first removes this action from
                // states that are absent from the new array, then adds this action to new states
                // that lack it. Example: old {A,B} and new {B,C} means A loses this action, B is
                // untouched and C gains it. The new array must not be null, because both loops
                // enumerate it.
                TaskState[] oldarr = GetTaskStates();
                if (oldarr == null)
                    oldarr = new TaskState[0];

                foreach (TaskState state in oldarr)
                {
                    if(!value.Contains(state))
                        state.SetDynamicActions(state.DynamicActions.Except(new AbstractTaskStateDynamicAction[]{this}).ToArray());
                }

                foreach (TaskState state in value)
                {
                    if (!state.DynamicActions.Contains(this))
                        state.SetDynamicActions(state.DynamicActions.Concat(new AbstractTaskStateDynamicAction[]{this}).ToArray());
                    this.taskStates = value;
                }



                // The notification is raised only after the DynamicActions lists of the states
                // have been changed.
                this.OnPropertyChanged("TaskStates");
            }
        }

        /// <summary>
        /// Gets the task states.
        /// </summary>
        private TaskState[] GetTaskStates()
        {
            // The states are loaded once. Any non-null result, including an empty array, is cached
            // and returned on later calls without another query.
            if (this.taskStates == null)
            {
                ORM<TaskState> orm = new ORM<TaskState>();
                // The query selects rows from TaskState's table and inner-joins
                // state_dynamic_action_join on taskState_ID. It is then filtered by this action's
                // id, so only the states linked to this action are returned.
                CompositeSelectStatement stmt = new CompositeSelectStatement(new CompositeSelectStatement.TableDefinition(ORMEntityAttribute.Of(typeof(TaskState)).GetTableName(typeof(TaskState))));
                stmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.Inner, new CompositeSelectStatement.TableDefinition("state_dynamic_action_join"), new AndWhereSet(new FieldToFieldWhereCondition("state_dynamic_action_join.taskState_ID", "task_state.taskState_ID", QueryMatchType.Equals))));
                stmt.WhereConditions.WhereConditions.Add(new FieldWhereCondition("state_dynamic_action_join.dynamic_action_id", QueryMatchType.Equals, this.TaskStateDynamicActionID));

                this.taskStates = orm.Fetch(stmt, false, false);
            }

            return this.taskStates;
        }

        /// <summary>
        /// Afters the delete method to delete the entity child relationships
        /// </summary>
        public override void AfterDelete()
        {
            // Before the base delete logic runs, this action is removed from the DynamicActions
            // list of every linked state. This keeps the states from holding a reference to a
            // deleted action.
            TaskState[] states = this.GetTaskStates();

            foreach (TaskState state in states)
            {
                if (state.DynamicActions.Contains(this))
                    state.SetDynamicActions(state.DynamicActions.Except(new AbstractTaskStateDynamicAction[]{this}).ToArray());
            }

            base.AfterDelete();
        }

        /// <summary>
        /// Sets the task states
        /// </summary>
        /// <param name="taskStateItems">the task state items</param>
        internal void SetTaskStates(TaskState[] taskStateItems)
        {
            // The assignment goes through the TaskStates property, so the two-sided relinking and
            // the change notification both happen.
            this.TaskStates = taskStateItems;
        }

        /// <summary>
        /// Gets or sets the linked states
        /// </summary>
        [ExcludeInDescription()]
        [PropertyClassification(new string[] { "State Selection" }, "Link States", 0)]
        [StringListAttribute("AvailableStates")]
        public string[] LinkedStates
        {
            get
            {
                // The getter maps the linked states to their entity names. It returns an empty
                // array, never null, when no state is linked.
                if (this.TaskStates != null && this.TaskStates.Length > 0)
                {
                    return this.TaskStates.Select(state => state.EntityName).ToArray();
                }

                return new string[0];
            }
            set
            {
                // Each name is resolved in order within this entity's folder, using a system user
                // context. A null or empty array leaves the links unchanged, but the two
                // notifications are still raised.
                if (value != null && value.Length > 0)
                {
                    List<TaskState> tsList = new List<TaskState>();
                    foreach (string ts in value)
                    {
                        TaskState node = TaskTypeService.Instance.GetTaskStateByName(new SystemUserContext(), this.EntityFolderID, ts);
                        tsList.Add(node);
                    }

                    if (tsList.ToArray().Length > 0)
                        this.TaskStates = tsList.ToArray();
                }

                // AvailableStates is announced as well, so editors that bind to the list of
                // choices refresh it together with the selection.
                this.OnPropertyChanged("LinkedStates");
                this.OnPropertyChanged("AvailableStates");
            }
        }

        /// <summary>
        /// Gets the available task states
        /// </summary>
        [PropertyHidden()]
        [ExcludeInDescription()]
        public string[] AvailableStates
        {
            get
            {
                // The value is computed fresh from the folder on every read. It is not cached.
                return this.GetAllTaskStates();
            }
        }

        /// <summary>
        /// Gets or sets the dynamic assignment ID
        /// </summary>
        [PropertyHidden()]
        [DataMember()]
        public string TaskStateDynamicActionID 
        { 
            get
            {
                return this.taskStateDynamicActionId;
            }
            set
            {
                this.taskStateDynamicActionId = value;
            }
        }

        /// <summary>
        /// Gets or sets the dynamic category
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "Dynamic Action Information" }, "Category", 2)]
        public string Category { 
            get
            {
                return this.category;
            }
            set
            {
                this.category = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the entity
        /// </summary>
        [EmptyStringRule("Action Name is required")]
        [PropertyClassification(new string[] { "Dynamic Action Information" }, "Name", 0)]
        [DataMember()]
        public override string EntityName
        {
            get
            {
                return base.EntityName;
            }
            set
            {
                base.EntityName = value;
                // The notification follows the base assignment, so listeners read the new name.
                this.OnPropertyChanged("EntityName");
            }
        }

        /// <summary>
        /// Gets or sets the display order for the dynamic action on the task
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "Dynamic Action Information" }, "Display Order", 4)]
        public int DisplayOrder { 
            get { return this.displayOrder; }
            set
            {
                this.displayOrder = value;
            }
        }

        /// <summary>
        /// Gets or sets the display Type for the dynamic action on the task
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "Dynamic Action Information" }, "Display Type", 5)]
        public ActionDisplayType DisplayType 
        { 
            get 
            { 
                return this.displayType;
            }
            set 
            { 
                this.displayType = value;
            }
        }

        /// <summary>
        /// Gets or sets the refresh scope for the dynamic action on the task
        /// </summary>
        [PropertyClassification(new string[] { "Dynamic Action Information" }, "Refresh Scope", 6)]
        [DataMember()]
        public ActionRefreshScope RefreshScope 
        {
            get
            {
                return this.refreshScope;
            }
            set
            {
                this.refreshScope = value;
            }
        }

        /// <summary>
        /// Gets or sets the description name of the entity
        /// </summary>
        [RichTextInputEditorAttribute]
        [PropertyClassification(new string[] { "Dynamic Action Information" }, "Description", 1)]
        [DataMember()]
        public override string EntityDescription
        {
            get
            {
                return base.EntityDescription;
            }
            set
            {
                base.EntityDescription = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by assigned user
        /// </summary>
        [PropertyClassification(new string[] { "Permission Information" }, "For Assigned", 0)]
        [DataMember()]
        public bool ForAssigned
        {
            get
            {
                return this.forAssigned;
            }
            set
            {
                this.forAssigned = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by admin
        /// </summary>
        [DataMember()]
        [PropertyClassification(new string[] { "Permission Information" }, "For Admin", 1)]
        public bool ForAdmin 
        {
            get 
            {
                return this.forAdmin;
            }
            set 
            {
                this.forAdmin = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by users who have task folder edit permission
        /// </summary>
        [PropertyClassification(new string[] { "Permission Information" }, "For Edit", 2)]
        [DataMember()]
        public bool ForEdit
        {
            get 
            {
                return this.forEdit; 
            }
            set
            {
                this.forEdit = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by users who have task folder view permission
        /// </summary>
        [PropertyClassification(new string[] { "Permission Information" }, "For View", 3)]
        [DataMember()]
        public bool ForView
        {
            get
            {
                return this.forView;
            }

            set
            {
                this.forView = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by contacts
        /// </summary>
        [PropertyClassification(new string[]{ "Permission Information" },
            "For Contacts", 4)]
        [DataMember]
        public bool ForContacts
        {
            get
            {
                return this.forContacts;
            }
            set
            {
                this.forContacts = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by users in configured group id, using | delimiter
        /// </summary>
        [PropertyClassification(new string[]{"Permission Information"}, 
            "For Group", 5)]
        [SelectGroupsEditor()]
        [DataMember()]
        public string[] ForGroupId
        {
            get
            {
                // An empty stored string reads back as null rather than as an empty array.
                // Otherwise the string is split on '|', so "g1|g2" becomes ["g1","g2"].
                if (!string.IsNullOrEmpty(this.forGroupId))
                    return this.forGroupId.Split('|');
                return null;
            }

            set
            {
                // The setter resets the stored string, then appends "|" before each id, giving
                // "|g1|g2". Trimming '|' from both ends then yields "g1|g2". A null or empty array
                // stores an empty string.
                this.forGroupId = string.Empty;
                if (value != null && value.Length > 0)
                {
                    foreach (string group in value)
                        this.forGroupId = this.forGroupId + "|" + group;

                    this.forGroupId = this.forGroupId.Trim(new char[] { '|' });
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether visible by users in configured user id, using | delimiter
        /// </summary>
        [SelectAccountsEditor()]
        [DataMember()]
        [PropertyClassification(new string[] { "Permission Information" }, "For User", 6)]
        public string[] ForUserId 
        {
            get
            {
                if(!string.IsNullOrEmpty(this.forUserId))
                    return this.forUserId.Split('|');
                return null;
            }
            set
            {
                // The same joining is used as for ForGroupId. Example: ["u1","u2"] builds
                // "|u1|u2", which is stored as "u1|u2", and a null array stores an empty string.
                this.forUserId = string.Empty;
                if(value != null && value.Length > 0)
                {
                    foreach(string user in value)
                        this.forUserId = this.forUserId + "|" + user;

                    this.forUserId = this.forUserId.Trim(new char[] { '|' });
                }
            }
        }

        /// <summary>
        /// Gets the validation issues of the entity
        /// </summary>
        /// <returns>Array of validation issues that occurred</returns>
        public virtual ValidationIssue[] GetValidationIssues()
        {
            // There is exactly one rule here: at least one linked state is required. The issue
            // blocks saving at BreakLevel.Save and is attached to the LinkedStates property.
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (this.LinkedStates == null || this.LinkedStates.Length == 0)
                issues.Add(new ValidationIssue(this, "Atleast one state should be selected", null, BreakLevel.Save, "LinkedStates"));

            return issues.ToArray();
        }

        /// <summary>
        /// Represents the collection of delegates invoked when the PropertyChanged event is triggered
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the PropertyChanged collection
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // The delegate is checked first because the event is null when no handler is
            // subscribed.
            if (null != this.PropertyChanged)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Prepares and returns the array of administrative commands for the given EntityActionType to be used by the client
        /// </summary>
        /// <param name="userContext">The user context</param>
        /// <param name="types">The array of action types given by the client</param>
        /// <returns>Array list of object EntityActionTypes</returns>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            // The caller's account is used only to look up its effective folder permission. The
            // lookup itself runs under a system user context.
            Account currentAccount = userContext.GetAccount();

            // Permission starts with no flags set. An action without a folder therefore yields an
            // empty action list.
            FolderPermission permission = 0;
            if (!string.IsNullOrEmpty(this.EntityFolderID))
                permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, currentAccount.AccountID);

            // Bitwise test: the caller counts as admin only if the Admin flag is present among the
            // effective folder permission flags.
            bool isAdmin = (FolderPermission.Admin == (FolderPermission.Admin & permission));

            if (isAdmin)
            {

                string[] answer = null;
                // The currently linked state names are preselected. The option list comes from
                // GetAllTaskStates in state Order.
                if (this.TaskStates != null && this.TaskStates.Length > 0)
                {
                    answer = this.TaskStates.Select(state => state.EntityName).ToArray();
                }

                // On confirmation, the chosen names are passed to SelectStates through the
                // InvokeServiceParamMethod delegate.
                actions.Add(new MakeMultiStringSelectionAction("Select States",
                       "Selects the states to link", new InvokeServiceParamMethod<string[]>(this.SelectStates),
                       MakeMultiSelectionType.StringList, "Link States", "Select States", "Ok", answer ?? new string[0],
                       this.GetAllTaskStates()));
            }

            return actions.ToArray();
        }

        private void SelectStates(AbstractUserContext usercontext, string entityid, string[] answer)
        {
            // State names are resolved with the caller's context here, not the system context that
            // the LinkedStates setter uses. The links are updated and the entity is then stored.
            // An empty or null answer changes nothing and stores nothing.
            if (answer != null && answer.Length > 0)
            {
                List<TaskState> tsList = new List<TaskState>();
                foreach (string ts in answer)
                {
                    TaskState node = TaskTypeService.Instance.GetTaskStateByName(usercontext, this.EntityFolderID, ts);
                    tsList.Add(node);
                }

                this.TaskStates = tsList.ToArray();

                DynamicORM dynamicORM = new DynamicORM();
                dynamicORM.Store(this);
            }
        }

        private string[] GetAllTaskStates()
        {
            // Returns the names of all TaskState entities in this entity's folder, sorted by their
            // Order value. It returns an empty array when there is no folder or the folder yields
            // null.
            if (this.GetFolder() != null)
            {
                TaskState[] Nodes = this.GetFolder().GetEntitiesOfType<TaskState>();
                if (Nodes != null)
                    return Nodes.OrderBy(state => state.Order).Select(state => state.EntityName).ToArray();
            }
            return new string[0];
        }

        public override string ToString()
        {
            // The entity name is used as the display text.
            return this.EntityName;
        }

        /// <summary>
        /// Checks to see if all the permision is all set
        /// </summary>
        /// <param name="taskFolderID">the task folder ID</param>
        protected bool AllPermisions(string taskFolderID)
        {
            // The check uses the account from UserContextHolder.GetCurrent(), not a passed-in
            // context. The effective permission on the given folder is then read under a system
            // context.
            string currentAccountID =
                UserContextHolder.GetCurrent().GetAccount().AccountID;

            FolderPermission permission =
                FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), taskFolderID,
                    currentAccountID);

            // Only assignments that match the folder's current State are fetched, and only the
            // first one's id is considered.
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), taskFolderID);

            Assignment[] assignments =
                AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(),
                    folder.FolderID, folder.State);

            string assignmentID = string.Empty;

            if (assignments != null && assignments.Length > 0)
                assignmentID = assignments.FirstOrDefault().AssignmentId;

            // An assignment right counts only when ForAssigned is also enabled.
            bool HasAssignmentRight = false;
            if (!string.IsNullOrEmpty(assignmentID))
            {
                HasAssignmentRight = AssignmentService.Instance.AccountRightForAssignment(UserContextHolder.GetCurrent(),
                    UserContextHolder.GetCurrent().GetAccount().AccountID, assignmentID) && this.ForAssigned;
            }

            // Any one of the six grants is enough. Example: if ForView is true and the account
            // holds the View flag, the result is true even when ForAdmin and ForEdit are false.
            // The ForAdmin branch checks AccountService.IsAdmin for the account, not the folder
            // Admin flag that GetActions tests.
            if ((this.ForEdit && (permission & FolderPermission.Edit) == FolderPermission.Edit)
                ||
                (this.ForAdmin && AccountService.IsAdmin(currentAccountID))
                ||
                (this.ForView && (permission & FolderPermission.View) == FolderPermission.View)
                ||
                (this.ForUserId != null && this.ForUserId.Contains(currentAccountID))
                ||
                (PermissionForGroupId(currentAccountID))
                ||
                HasAssignmentRight)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Each entry of ForGroupId is passed to GetByGroupName, and the accounts of that group are
        /// checked for the current account. A match is reported at the start of the next iteration,
        /// or by the final return. Example: for groups [A,B] with the user in A, the A pass sets
        /// hasPermission and the B pass returns true at once, without querying B.
        /// </summary>
        private bool PermissionForGroupId(string currentAccountID)
        {
            if (this.ForGroupId != null)
            {
                bool hasPermission = false;
                foreach (string groupID in this.ForGroupId)
                {
                    if (hasPermission)
                        return true;

                    Account[] accounts =
                        GroupService.Instance.GetByGroupName(new SystemUserContext(), groupID)
                            .GetAccountsForCurrentGroup();
                    // A group with no accounts leaves hasPermission unchanged. A group whose
                    // accounts exclude the user sets it to false.
                    if (accounts != null && accounts.Length > 0)
                    {
                        // SingleOrDefault throws if the same account id appears more than once in
                        // one group's account list.
                        Account account = accounts.SingleOrDefault(ac => ac.AccountID == currentAccountID);
                        hasPermission = account != null;
                    }
                }

                return hasPermission;
            }

            // With no group ids configured, group membership grants nothing.
            return false;
        }
    }
}
