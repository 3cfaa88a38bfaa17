namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// This type of action will launch our flow task action form but allow you to specify
    ///  a specific flow.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateDynamicFlowAction", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition")]
    public partial class TaskStateDynamicFlowAction : AbstractTaskStateDynamicAction {
        
        private string FlowIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlowID {
            get {
                return this.FlowIDField;
            }
            set {
                this.FlowIDField = value;
            }
        }
    }
}
