/*
 * A task-state dynamic action, stored as an ORM entity, that offers a run-flow action for a task
 * folder when its permission check passes. Running the action loads the folder, checks that its
 * extension data has the type named after the task-type folder, and starts the selected flow with
 * that data as the single input "taskDataInput". Setting FlowID reads the flow's declared inputs
 * from the flow execution service before the new ID is stored. Listing entity actions switches the
 * instance into edit mode, and validation demands a flow unless CreateFlow is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using System.ServiceModel;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;

#region dont use framework
using System.Net.Mail;
#endregion


namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    [ORMEntity("task_state_dynamic_flow_action", OldName = "entity_task_state_dynamic_flow_action")]
    [DataContract]
    [CategoryClassification(1, "Dynamic Flow Action Information")]
    [CategoryClassification(2, "State Selection")]
    [CategoryClassification(0, "Dynamic Action Information")]
    [CategoryClassification(4, "Permission Information")]
    public class TaskStateDynamicFlowAction : AbstractTaskStateDynamicAction
    {
        [ORMField]
        [WritableValue]
        string flowID;
        /// <summary>
        /// Not persisted; filled only by ReadFlowInputs when FlowID changes, and null until the
        /// first change.
        /// </summary>
        DataDescription[] flowInputs;

        /// <summary>
        /// Lazily cached by GetTaskTypeFullName; stays null while no folder is available, so it is
        /// retried on the next call.
        /// </summary>
        string taskTypeFullName;

        bool createFlow;
        private readonly Log log = new Log(typeof(TaskStateDynamicFlowAction));

        [ExcludeInDescription]
        [PropertyHidden]
        public bool IsEdit { get; set; } = false;

        [PropertyClassification(new string[] { "Dynamic Flow Action Information" }, "Create Flow", 0)]
        [PropertyHiddenByValue("IsEdit", true, true)]
        public bool CreateFlow
        {
            get { return createFlow; }
            set
            {
                createFlow = value;
                OnPropertyChanged("CreateFlow");
            }
        }

        [PropertyClassification(new string[] { "Dynamic Flow Action Information" }, "Select Flow", 1)]
        [DataMember]
        [ElementRegistrationPickerEditor(ElementType.Flow)]
        [PropertyHiddenByValue("CreateFlow", true, true)]
        public string FlowID
        {
            get { return flowID; }
            set
            {
                if (flowID != value)
                {
                    // Inputs are read before the ID is stored, so if the service call throws,
                    // flowID keeps its old value and no change notices are raised.
                    ReadFlowInputs(value);
                    flowID = value;
                    OnPropertyChanged("FlowID");
                    OnPropertyChanged("TaskNumberInputName");
                    OnPropertyChanged("TaskIdInputName");
                    OnPropertyChanged("TaskUrlInputName");
                    OnPropertyChanged("TaskDataInputName");
                    OnPropertyChanged("FolderDataInputName");
                }
            }
        }

        public DataDescription[] FlowInputs
        {
            get { return flowInputs; }
        }

        public TaskStateDynamicFlowAction() { }

        /// <summary>
        /// Resets to an empty array first, so a null ID or a null service result leaves an empty
        /// array rather than null.
        /// </summary>
        void ReadFlowInputs(string flowId)
        {
            flowInputs = new DataDescription[0];
            if (flowId != null)
            {
                flowInputs = FlowExecutionService.Instance.GetFlowInputs(UserContextHolder.GetCurrent(), flowId) ?? new DataDescription[0];
            }
        }

        /// <summary>
        /// Builds the name from TaskTypeFolderBehavior's namespace plus the folder's EntityName,
        /// e.g. namespace "N" and entity "Invoice" give "N.Invoice".
        /// </summary>
        string GetTaskTypeFullName()
        {
            if (taskTypeFullName == null)
            {
                var folder = GetFolder();
                if (folder != null)
                    taskTypeFullName = typeof(TaskTypeFolderBehavior).Namespace + "." + folder.EntityName;
            }

            return taskTypeFullName;
        }

        /// <summary>
        /// Returns an empty array when the permission check fails, otherwise one action whose
        /// callback is RunFlow and which copies this entity's refresh scope, order and display
        /// type.
        /// </summary>
        public override BaseActionType[] GetDynamicActions(AbstractUserContext userContext, string taskFolderID)
        {
            List<BaseActionType> ret = new List<BaseActionType>();
            if (AllPermisions(taskFolderID))
            {
                ret.Add(new RunFlowFromInstructionAction(EntityName, EntityDescription, Category, this.RunFlow)
                { RefreshScope = this.RefreshScope, Order = DisplayOrder, DisplayType = DisplayType });

            }
            return ret.ToArray();
        }

        /// <summary>
        /// The entityId given by the action is passed on as the task folder ID. A null FlowID
        /// throws here, while an empty one reaches the flow service.
        /// </summary>
        FlowExecutionStateInstruction RunFlow(AbstractUserContext userContext,string entityId)
        {
            if (FlowID == null) throw new Exception("FlowID is null. FlowID must be set.");
            log.LogDebug("getting inputs for the flow");
            DataPair[] inputData = GetFlowInputData(userContext,entityId);
            log.LogDebug("running flow");
            return FlowExecutionService.Instance.StartFlowWithData(userContext, FlowID,inputData);

        }

        public override TorveNor.ValidationIssue[] GetValidationIssues()
        {
            // A null base result is treated as no issues.
            var retList = new List<ValidationIssue>((base.GetValidationIssues() ?? new ValidationIssue[0]));
            
            // Fatal only when a flow is neither being created nor selected; the issue is tied to
            // the FlowID property.
            if (!CreateFlow && string.IsNullOrEmpty(FlowID))
                retList.Add(new ValidationIssue(this, "Flow selection is required", null, BreakLevel.Fatal, "FlowID"));

            return retList.ToArray();
        }

        /// <summary>
        /// Checks run in order: null ID, folder not found, no extension data, then the type
        /// mismatch, each throwing. The type check is skipped while the expected name is null.
        /// </summary>
        DataPair[] GetFlowInputData(AbstractUserContext userContext, string taskFolderId)
        {
            if (taskFolderId == null) throw new ArgumentNullException(nameof(taskFolderId));

            Folder taskFolder = FolderService.Instance.GetByID(userContext, taskFolderId);
            if (taskFolder == null) throw new Exception($"Task Folder '{taskFolderId}' was not found");
            if (taskFolder.ExtensionData == null) throw new Exception($"Task Folder '{taskFolderId}' has no extension data");

            string entityType = GetTaskTypeFullName();
            if (entityType != null && entityType != taskFolder.ExtensionData.GetType().FullName) throw new Exception($"task folder '{taskFolderId}' has data of type '{taskFolder.ExtensionData.GetType()}' instead of '{entityType}'");

            Dictionary<string, object> inputMapping = new Dictionary<string, object>();

            // The extension data object itself is mapped to one fixed input name; any other inputs
            // of the flow get no value from here.
            inputMapping["taskDataInput"] = taskFolder.ExtensionData;

            return inputMapping.ToDataPairArray();
        }

        /// <summary>
        /// Besides listing the actions, sets IsEdit and clears CreateFlow on this instance, so the
        /// Create Flow editor field, whose visibility keys on IsEdit, reflects edit mode
        /// afterwards.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> ret = new List<BaseActionType>(base.GetActions(userContext, types));
            IsEdit = true;
            CreateFlow = false;
            ret.Add(new EditEntityAction(this.GetType(), "Edit", "Edits a dynamic action"));
            return ret.ToArray();
        }
    }
}
