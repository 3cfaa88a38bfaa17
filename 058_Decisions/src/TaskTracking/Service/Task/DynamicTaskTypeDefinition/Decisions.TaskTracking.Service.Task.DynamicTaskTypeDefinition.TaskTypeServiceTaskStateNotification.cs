namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// This is the notification for a task state, that is where each of the nodes on the
    ///  graph are
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeServiceTaskStateNotification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition")]
    public partial class TaskTypeServiceTaskStateNotification : TaskTypeServiceNotification {
        
        private Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData DisplayDataField;
        
        private string TaskStateIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskStateDisplayData DisplayData {
            get {
                return this.DisplayDataField;
            }
            set {
                this.DisplayDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskStateId {
            get {
                return this.TaskStateIdField;
            }
            set {
                this.TaskStateIdField = value;
            }
        }
    }
}
