/*
 * Stores a trigger attached to a task state as an ORM entity: its id, the owning state id, a
 * trigger type, the id of a flow to run, a name and an async flag that defaults to true. Setting
 * FlowID, when the id actually changes, asks FlowExecutionService for that flow's inputs under the
 * current user context and caches them for FlowInputs. Validation requires a non-empty name.
 * DeleteTaskStateTrigger reads the owning state's enter and leave trigger lists and then deletes
 * the trigger's row by primary key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    [Serializable]
    [ORMEntity]
    [Writable]
    [DataContract]
    public class TaskStateTrigger : BaseORMEntity, INotifyPropertyChanged, IValidationSource
    {
        [ORMPrimaryKeyField]
        [WritableValue]
        private string taskStateTriggerID;
        [WritableValue]
        [ORMField]
        private string taskStateId;
        [ORMField()]
        [WritableValue()]
        private string flowID;
        [WritableValue]
        [ORMField]
        private string entityName;
        [ORMField(typeof(EnumFieldConverter))]
        [WritableValue]
        private TriggerType triggerType;

        /// <summary>
        /// This setter and the TriggerType setter raise no PropertyChanged, unlike FlowID and Name.
        /// </summary>
        [DataMember]
        [PropertyHidden]
        public string TaskStateId
        {
            get { return this.taskStateId; }
            set { this.taskStateId = value; }
        }
        [DataMember]
        [PropertyHidden]
        public TriggerType TriggerType
        {
            get { return this.triggerType; }
            set { this.triggerType = value; }
        }

        [DataMember]
        [PropertyHidden]
        public string FlowID
        {
            get { return this.flowID; }
            set
            {
                // The inputs are read before the id is stored. If the lookup throws, flowID keeps
                // its old value and no change is raised.
                if (this.flowID != value)
                {
                    this.ReadFlowInputs(value);
                    this.flowID = value;
                    this.OnPropertyChanged("FlowID");
                }

            }
        }

        [PropertyHidden]
        [DataMember]
        public string TaskStateTriggerID
        {
            get { return this.taskStateTriggerID; }
            set { taskStateTriggerID = value; }
        }

        /// <summary>
        /// Has no ORM or WritableValue attribute. Within this class it is filled only by
        /// ReadFlowInputs through the FlowID setter, so FlowInputs returns null until FlowID is
        /// changed.
        /// </summary>
        private DataDescription[] flowInputs;

        #region Public Properties
        [ExcludeInDescription]
        [PropertyHidden]
        public bool IsEdit { get; set; }

        [PropertyHiddenByValue( "IsEdit", true, true)]
        [PropertyClassification(new[] { "State Trigger Information" }, "Name", 0)]
        public string Name
        {
            get { return this.entityName; }
            set
            {
                this.entityName = value;
                this.OnPropertyChanged("Name");
            }
        }
        public DataDescription[] FlowInputs
        {
            get
            {
                return this.flowInputs;
            }
        }
        #endregion

        private readonly Log log = new Log(typeof(TaskStateTrigger));

        /// <summary>
        /// default constructor.
        /// </summary>
        public TaskStateTrigger()
        {

        }

        /// <summary>
        /// Returns a new Trigger.
        /// </summary>
        /// <param name="name">Name to give the trigger.</param>
        public TaskStateTrigger(string name)
        {
            // Goes through the Name setter, so PropertyChanged is raised, though nothing can be
            // subscribed yet.
            this.Name = name;
        }

        #region Methods

        private void ReadFlowInputs(string flowId)
        {
            // Resetting first means a null flow id leaves an empty array, and a null result from
            // the service is also replaced with an empty array.
            this.flowInputs = new DataDescription[0];
            if (flowId != null)
                this.flowInputs = FlowExecutionService.Instance.GetFlowInputs(UserContextHolder.GetCurrent(), flowId) ?? new DataDescription[0];
        }
        #endregion
        #region Implementation of IValidationSource

        /// <summary>
        /// Checks if the Entry is valid and return error messages if it is not.
        /// </summary>
        /// <returns>
        /// the list of validation issues
        /// </returns>
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();

            // Null or empty names produce a single Fatal issue tied to the Name property. A name
            // made only of whitespace passes.
            if (String.IsNullOrEmpty(this.Name))
                issues.Add(new ValidationIssue(this, "Property Name must be supplied.", "Prperty Name cannot be empty.", BreakLevel.Fatal, "Name"));

            return issues.ToArray();
        }
        #endregion

        /// <summary>
        /// Indicates that this entry should be synchronous or asynchronous.
        /// </summary>
        [WritableValue()]
        [ORMField()]
        private bool isAsync = true;

        [PropertyClassification(new[] { "State Trigger Information" }, "Is Async", 14)]
        [DataMember]
        public bool IsAsync
        {
            get { return this.isAsync; }
            set
            {
                this.isAsync = value;
                this.OnPropertyChanged("Async");
            }
        }

        /// <summary>
        /// This method is called after Data_After_Delete in the database
        /// </summary>
        public override void AfterDelete()
        {
            base.AfterDelete();
        }

        public void DeleteTaskStateTrigger(AbstractUserContext userContext, string taskStateID)
        {
            ORM<TaskStateTrigger> orm = new ORM<TaskStateTrigger>();
            ORM<TaskState> taskStateOrm = new ORM<TaskState>();

            // The owning state is loaded by the given id before its OnLeaveState and OnEnterState
            // trigger lists are copied.
            TaskState current = taskStateOrm.Fetch(taskStateID);
            List<TaskStateTrigger> tempLeaveList = new List<TaskStateTrigger>(current.GetTaskStateTrigger(TriggerType.OnLeaveState));
            List<TaskStateTrigger> tempEnterList = new List<TaskStateTrigger>(current.GetTaskStateTrigger(TriggerType.OnEnterState));

            if (tempEnterList.Contains(this))
                tempEnterList.Remove(this);
            else
            {
                if (tempLeaveList.Contains(this))
                    tempLeaveList.Remove(this);
            }
            // The row is deleted by primary key whether or not the trigger was found in either
            // copied list.
            orm.Delete(this.TaskStateTriggerID);
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Helper function used to notify an update to the property.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // The null check skips raising when there are no subscribers.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

    }
}
