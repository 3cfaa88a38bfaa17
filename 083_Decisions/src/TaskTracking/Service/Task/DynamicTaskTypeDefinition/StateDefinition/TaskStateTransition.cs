/*
 * Persists one transition of a task type's state diagram, from a current state to a next state,
 * with its connection ports, a waypoint string and settings for a default action. The two states
 * are lazy ORM relationships keyed by the current and next state id columns. Most setters raise
 * PropertyChanged only when the value actually changes. TaskStateTransitionDisplayData copies the
 * id, state ids, ports and parsed waypoints out of a transition, and can write edited values back,
 * looking states up by id when the caller passes none. After the base save or delete handling,
 * TaskTypeService is told that the transition was updated or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition
{
    
    [Serializable]
    [Writable] 
    [Exportable]
    [DataContract]
    [ORMEntity()]
    public class TaskStateTransition : BaseORMEntity, IValidationSource, INotifyPropertyChanged
    {
        /// <summary>
        /// Column names shared by the ORM field and the lazy relationships declared under Data
        /// Access.
        /// </summary>
        /// <summary>The side of a state's box a transition's arrow leaves or meets.</summary>
        public enum Port
        {
            Top,
            Right,
            Bottom,
            Left
        }

        internal const string Field_CurrentStateId = "current_state_id";
        internal const string Field_NextStateId = "next_state_id";
        internal const string Field_FolderId = "folder_id";

        /// <summary>
        /// Primary key. DeleteTaskStateTransition deletes by it, and TaskStateTransitionDisplayData
        /// copies it and requires it to match before writing back.
        /// </summary>
        [ORMPrimaryKeyField()]
        [WritableValue()]
        private string taskStateTransitionId;
        [ORMField(Field_FolderId)]
        [WritableValue()]
        private string folderId;
        /// <summary>
        /// Port numbers are stored as plain ints and are copied unchanged to and from the display
        /// data's FromStatePort and ToStatePort.
        /// </summary>
        [ORMField()]
        [WritableValue()]
        private int nextStatePort;
        [WritableValue()]
        [ORMField()]
        private int currentStatePort;
        /// <summary>
        /// Holds space-separated "x,y" integer pairs, for example "10,20 30,40", as written and
        /// parsed by TaskStateTransitionDisplayData.
        /// </summary>
        [WritableValue()]
        [ORMField()]
        private string waypoints;
        [WritableValue()]
        [ORMField()]
        private string defaultActionName;
        [WritableValue()]
        [ORMField()]
        private int displayOrder;

        public TaskStateTransition()
        {

        }

        #region Public Properties
        [DataMember]
        [PropertyHidden]
        public string TaskStateTransitionId
        {
            get { return this.taskStateTransitionId; }
            set
            {
                // The equality guard means PropertyChanged fires only on a real change. Assigning
                // the same id again is a no-op.
                if (this.taskStateTransitionId == value)
                    return;
                this.taskStateTransitionId = value;
                this.OnPropertyChanged("TaskStateTransitionId");
            }
        }

        [DataMember]
        [WritableValue(), PropertyHidden()]
        public TaskState CurrentState
        {
            // Reads through the lazy relationship declared under Data Access, which is keyed by
            // the current_state_id column.
            get { return this.currentState.Value; }
            set
            {
                // Unlike the guarded setters, this always raises PropertyChanged, even when the
                // same state is assigned again.
                this.currentState.Value = value;
                this.OnPropertyChanged("CurrentState");
            }
        }

        [DataMember]
        [PropertyHidden()]
        [WritableValue()]
        public TaskState NextState
        {
            // Reads through the lazy relationship keyed by next_state_id. DefaultActionName and
            // ToString depend on this value.
            get { return this.nextState.Value; }
            set
            {
                this.nextState.Value = value;
                this.OnPropertyChanged("NextState");
            }
        }

        [PropertyHidden()]
        [DataMember]
        public string FolderId
        {
            get { return this.folderId; }
            set
            {
                if (this.folderId == value)
                    return;
                this.folderId = value;
                this.OnPropertyChanged("FolderId");
            }
        }

        [DataMember]
        [PropertyHidden()]
        public int CurrentStatePort
        {
            get { return this.currentStatePort; }
            set
            {
                if (this.currentStatePort == value)
                    return;
                this.currentStatePort = value;
                this.OnPropertyChanged("CurrentStatePort");
            }
        }

        [PropertyHidden()]
        [DataMember]
        public int NextStatePort
        {
            get { return this.nextStatePort; }
            set
            {
                if (this.nextStatePort == value)
                    return;
                this.nextStatePort = value;
                this.OnPropertyChanged("NextStatePort");
            }
        }

        [PropertyHidden()]
        [DataMember]
        public string Waypoints
        {
            get { return this.waypoints; }
            set
            {
                if (this.waypoints == value)
                    return;
                this.waypoints = value;
                this.OnPropertyChanged("Waypoints");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { "Default Information" }, "Add Default Action", 0)]
        public bool AddDefaultForStateTransition
        {
            get { return this.addDefaultForStateTransition; }
            set
            {
                if (this.addDefaultForStateTransition == value)
                    return;
                this.addDefaultForStateTransition = value;
                this.OnPropertyChanged("AddDefaultForStateTransition");
            }
        }

        /// <summary>
        /// Defaults to true, so a new transition starts with the default-action settings enabled.
        /// </summary>
        [WritableValue()]
        [ORMField("add_default_state_transition", OldNameWasDefault = true)]
        private bool addDefaultForStateTransition = true;
        

        [DataMember]
        [PropertyHiddenByValue("AddDefaultForStateTransition", true)]
        [PropertyClassification(new[] { "Default Information" }, "Action Name", 1)]
        public string DefaultActionName
        {
            get
            {
                // Fills the name lazily, only while the field is null, adding a default is enabled
                // and a next state is known. For example, a next state named Approved gives
                // "[Change To] Approved". The result is cached in the field without raising
                // PropertyChanged, so later renaming the next state does not change it. With
                // adding disabled, or no next state, null is returned.
                if (this.defaultActionName == null && this.AddDefaultForStateTransition)
                    if (this.NextState != null)
                        this.defaultActionName = "[Change To] " + this.NextState.EntityName;
                return this.defaultActionName;
            }
            set
            {
                if (this.defaultActionName == value)
                    return;
                this.defaultActionName = value;
                this.OnPropertyChanged("DefaultActionName");
            }
        }

        [DataMember]
        [PropertyClassification(new[] { "Default Information" }, "Display Order", 2)]
        [PropertyHiddenByValue("AddDefaultForStateTransition", true)]
        public int DisplayOrder
        {
            get { return this.displayOrder; }
            set
            {
                // No equality guard here, so every assignment raises PropertyChanged.
                this.displayOrder = value;
                this.OnPropertyChanged("DisplayOrder");
            }
        }

        [PropertyClassification(new[] { "Default Information" }, "Display Type", 3)]
        [DataMember]
        public ActionDisplayType DisplayType
        {
            get { return this.displayType; }
            set
            {
                this.displayType = value;
                this.OnPropertyChanged("DisplayType");
            }
        }

        [WritableValue]
        [ORMField]
        private ActionDisplayType displayType = default(ActionDisplayType);

        /// <summary>
        /// Defaults to true, like the other default-action flags in this class.
        /// </summary>
        [WritableValue()]
        [ORMField("default_action_needs_comment", OldNameWasDefault = true)]
        private bool defaultActionRequiresComment = true;

        [DataMember]
        [PropertyHiddenByValue("AddDefaultForStateTransition", true)]
        [PropertyClassification(new[] { "Default Information" }, "Requires Comment", 4)]
        public bool DefaultActionRequiresComment
        {
            get { return this.defaultActionRequiresComment; }
            set
            {
                if (this.defaultActionRequiresComment == value)
                    return;
                this.defaultActionRequiresComment = value;
                this.OnPropertyChanged("DefaultActionRequiresComment");
            }
        }
        


        [DataMember]
        [PropertyClassification(new[] { "Default Information" }, "Send Default Notification", 10)]
        [PropertyHiddenByValue("AddDefaultForStateTransition", true)]
        public bool SendDefaultNotification
        {
            get { return this.sendDefaultNotification; }
            set
            {
                if (this.sendDefaultNotification == value)
                    return;
                this.sendDefaultNotification = value;
                this.OnPropertyChanged("SendDefaultNotification");
            }
        }
        /// <summary>
        /// Defaults to true, so a new transition has the default notification switched on.
        /// </summary>
        [WritableValue()]
        [ORMField()]
        private bool sendDefaultNotification = true;

        #region Display + Notification

        [DataMember]
        [PropertyClassification(new[] { "Transition Information" }, "Notification Name", 3)]
        [PropertyHiddenByValue("SendNotification", true)]
        public string NotificationName
        {
            get
            {
                return this.notificationName;
            }
            set
            {
                if (this.notificationName == value)
                    return;
                this.notificationName = value;
                this.OnPropertyChanged("NotificationName");
            }
        }
        [WritableValue()]
        [ORMField()]
        private string notificationName;

        #endregion

        #endregion

        #region Data Access
        /// <summary>
        /// Both relationships are created with each instance, so CurrentState and NextState can
        /// always be read and assigned. The states load through ORMRelationshipType.Lazy.
        /// </summary>
        private ORMRelationship<TaskState> currentState = new ORMRelationship<TaskState>(Field_CurrentStateId, ORMRelationshipType.Lazy);
        private ORMRelationship<TaskState> nextState = new ORMRelationship<TaskState>(Field_NextStateId, ORMRelationshipType.Lazy);

        /// <summary>
        /// Fetches every TaskState whose entity_name equals the given name and takes the first one
        /// returned. At least one state with that name must exist. If several share the name, the
        /// fetch order decides which one is used.
        /// </summary>
        internal void SetNextStateByName(string stateName)
        {
            ORM<TaskState> orm = new ORM<TaskState>();
            TaskState[] states = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_name", QueryMatchType.Equals, stateName) });
            this.NextState = states[0];
        }

        /// <summary>
        /// Looks the state up by primary key and assigns the result through NextState, so
        /// PropertyChanged("NextState") is raised.
        /// </summary>
        internal void SetNextStateById(string stateId)
        {
            ORM<TaskState> orm = new ORM<TaskState>();
            this.NextState = orm.Fetch(stateId);
        }
        #endregion Data Access

        /// <summary>
        /// Produces text such as "Transition: Open -&gt; Closed", and uses "n/a" for a side with no
        /// state. Reading CurrentState and NextState here goes through the lazy relationships.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Transition: {0} -> {1}", (this.CurrentState != null) ? this.CurrentState.EntityName : "n/a", (this.NextState != null) ? this.NextState.EntityName : "n/a");
        }

        public void DeleteTaskStateTransition(AbstractUserContext userContext, string taskStateId)
        {
            ORM<TaskStateTransition> orm = new ORM<TaskStateTransition>();

            // Deletes the stored row that matches this instance's primary key.
            orm.Delete(this.TaskStateTransitionId);
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The null check skips raising when nobody is subscribed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Implementation of IValidationSource

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();

            // Nothing is added to the list, so the result is always an empty array.
            return issues.ToArray();
        }

        #endregion
        #region Data Events
        public override void AfterSave()
        {
            // The base handling runs first, then TaskTypeService is notified with this instance.
            base.AfterSave();
            TaskTypeService.TaskStateTransitionUpdated(this);
        }

        public override void AfterDelete()
        {
            // Same order as AfterSave: base handling first, then the deletion notification to
            // TaskTypeService.
            base.AfterDelete();
            TaskTypeService.TaskStateTransitionDeleted(this);
        }
        #endregion Data Events
    }

    /// <summary>
    /// Data contract carrying the ids, ports and waypoints of one transition. The constructor fills
    /// it from a transition, and UpdateTaskStateTransiton writes it back.
    /// </summary>
    [DataContract]
    public sealed class TaskStateTransitionDisplayData
    {
        [DataMember]
        public string TransitionId { get; set; }

        [DataMember]
        public string FromStateId { get; set; }

        [DataMember]
        public int FromStatePort { get; set; }

        [DataMember]
        public string ToStateId { get; set; }

        [DataMember]
        public int ToStatePort { get; set; }

        /// <summary>
        /// Private, so outside code cannot set it directly. It is filled by the constructor or by
        /// data-contract deserialization, which also handles private members.
        /// </summary>
        [DataMember]
        private TaskStateTransitionWaypointData[] Waypoints { get; set; }

        /// <summary>
        /// Default constructor for SOAP deserialization.
        /// </summary>
        public TaskStateTransitionDisplayData()
        {
        }

        /// <summary>
        /// Builds display data from the specified transition.
        /// </summary>
        /// <param name="transition">Transition to get the data from.</param>
        /// <exception cref="ArgumentNullException">Transition was null.</exception>
        public TaskStateTransitionDisplayData(TaskStateTransition transition)
        {
            if (transition == null)
                throw new ArgumentNullException("transition");

            this.TransitionId = transition.TaskStateTransitionId;
            // A current state is required here. A missing next state, by contrast, becomes an
            // empty ToStateId below.
            this.FromStateId = transition.CurrentState.TaskStateId;
            this.FromStatePort = transition.CurrentStatePort;
            this.ToStateId = transition.NextState == null ? string.Empty : transition.NextState.TaskStateId;
            this.ToStatePort = transition.NextStatePort;

            const char pointsSeparator = ' ';
            // Splits on spaces and drops empty entries, so "10,20  30,40 " gives two tokens and a
            // null waypoint string gives none.
            string[] allPoints = (transition.Waypoints ?? string.Empty).Split(new[] { pointsSeparator }, StringSplitOptions.RemoveEmptyEntries);
            if (allPoints == null)
                allPoints = new string[0];

            const char xySeparator = ',';
            // Each token is split at its first comma into at most two parts, and tokens that fail
            // to parse are dropped. For example, "10,20 7 1,2,3" yields only (10,20): "7" has no
            // comma, and "1,2,3" splits into "1" and "2,3", which is not an integer.
            this.Waypoints = allPoints
                .Select(s => (s ?? string.Empty).Split(new[] { xySeparator }, 2))
                .Select(ss =>
                {
                    if (ss == null || ss.Length != 2)
                        return null;
                    int x, y;
                    if (!int.TryParse(ss[0], out x) || !int.TryParse(ss[1], out y))
                        return null;
                    return new TaskStateTransitionWaypointData { X = x, Y = y };
                })
                .Where(d => d != null)
                .ToArray();
        }

        /// <summary>
        /// Saves this display data to the specified transition.
        /// <para>Ensure that the loaded transition matches this TransitionId.</para>
        /// <para>The transition does not have to be saved after use.</para>
        /// </summary>
        /// <param name="fromState">State to the state was from state.</param>
        /// <param name="transition">Transition to save the data to.</param>
        /// <param name="toState">State to the transition goes to.</param>
        /// <exception cref="ArgumentNullException">Transition is not set.</exception>
        /// <exception cref="ArgumentException">Transition did not match the TransitionId.</exception>
        public void UpdateTaskStateTransiton(TaskState fromState, TaskStateTransition transition, TaskState toState)
        {
            if (transition == null)
                throw new ArgumentNullException("transition");
            // The ids are compared as strings, so the transition passed in must carry the same
            // TransitionId this data was built from.
            if (this.TransitionId != transition.TaskStateTransitionId)
                throw new ArgumentException("Invalid task state transition id.", "transition");

            // The ports are written before the states are resolved, so a later "not found"
            // exception leaves the new port values already set on the transition.
            transition.CurrentStatePort = this.FromStatePort;
            transition.NextStatePort = this.ToStatePort;
            // A caller that already holds the states can pass them in to skip these lookups.
            // Otherwise the state is fetched by the stored id, and InvalidOperationException is
            // thrown if nothing is found.
            if (fromState == null)
            {
                ORM<TaskState> orm = new ORM<TaskState>();
                fromState = orm.Fetch(this.FromStateId);
                if (fromState == null)
                    throw new InvalidOperationException("Current state not found.");
            }
            transition.CurrentState = fromState;
            if (toState == null)
            {
                ORM<TaskState> orm = new ORM<TaskState>();
                toState = orm.Fetch(this.ToStateId);
                if (toState == null)
                    throw new InvalidOperationException("Next state not found.");
            }
            transition.NextState = toState;

            // Serialises the waypoints back into the format the constructor parses and skips null
            // entries. For example, (10,20) and (30,40) become "10,20 30,40", and no waypoints
            // give an empty string.
            transition.Waypoints = string.Join(" ", (this.Waypoints ?? new TaskStateTransitionWaypointData[0])
                .Where(t => t != null)
                .Select(t => string.Format("{0},{1}", t.X, t.Y))
                .ToArray()) ?? string.Empty;
        }
    }

    /// <summary>
    /// One waypoint of a transition, held as integer X and Y coordinates.
    /// </summary>
    [DataContract]
    public sealed class TaskStateTransitionWaypointData
    {
        [DataMember]
        public int X { get; set; }

        [DataMember]
        public int Y { get; set; }
    }
}
