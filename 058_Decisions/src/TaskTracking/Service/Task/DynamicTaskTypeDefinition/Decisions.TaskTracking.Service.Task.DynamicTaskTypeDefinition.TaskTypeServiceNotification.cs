namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    ///  This is for notifications about a node on the graph in the task type designer. 
    ///  Extend this class to set more specific nodes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskTypeServiceTaskStateNotification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskTypeServiceTaskStateTransitionNotification))]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeServiceNotification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition")]
    public partial class TaskTypeServiceNotification {
        
        private TaskTypeServiceNotificationType NotificationTypeField;
        
        private string TaskTypeIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskTypeServiceNotificationType NotificationType {
            get {
                return this.NotificationTypeField;
            }
            set {
                this.NotificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskTypeId {
            get {
                return this.TaskTypeIdField;
            }
            set {
                this.TaskTypeIdField = value;
            }
        }
    }
}
