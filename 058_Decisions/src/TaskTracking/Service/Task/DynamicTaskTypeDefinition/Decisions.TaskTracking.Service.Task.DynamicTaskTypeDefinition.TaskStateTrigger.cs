namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// A TaskStateTrigger is used to define an action to take when within a specific state
    /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTrigger", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.DynamicTaskTypeD" +
        "efinition")]
    public partial class TaskStateTrigger : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string FlowIDField;
        
        private bool IsAsyncField;
        
        private string TaskStateIdField;
        
        private string TaskStateTriggerIDField;
        
        private TriggerType TriggerTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlowID {
            get {
                return this.FlowIDField;
            }
            set {
                this.FlowIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAsync {
            get {
                return this.IsAsyncField;
            }
            set {
                this.IsAsyncField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskStateTriggerID {
            get {
                return this.TaskStateTriggerIDField;
            }
            set {
                this.TaskStateTriggerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TriggerType TriggerType {
            get {
                return this.TriggerTypeField;
            }
            set {
                this.TriggerTypeField = value;
            }
        }
    }
}
