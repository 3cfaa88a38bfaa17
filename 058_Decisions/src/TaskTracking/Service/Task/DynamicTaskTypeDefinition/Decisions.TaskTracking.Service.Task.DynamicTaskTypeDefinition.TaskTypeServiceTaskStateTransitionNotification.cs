namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// This is the notification for a task state transition, that is where each of the connection lines
    ///  on the graph are
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeServiceTaskStateTransitionNotification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition")]
    public partial class TaskTypeServiceTaskStateTransitionNotification : TaskTypeServiceNotification {
        
        private Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData DisplayDataField;
        
        private string TaskStateTransitionIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateTransitionDisplayData DisplayData {
            get {
                return this.DisplayDataField;
            }
            set {
                this.DisplayDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskStateTransitionId {
            get {
                return this.TaskStateTransitionIdField;
            }
            set {
                this.TaskStateTransitionIdField = value;
            }
        }
    }
}
