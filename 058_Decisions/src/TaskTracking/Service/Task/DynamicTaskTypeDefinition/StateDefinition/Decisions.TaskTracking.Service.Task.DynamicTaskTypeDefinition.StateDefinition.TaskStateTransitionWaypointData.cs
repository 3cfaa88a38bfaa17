namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition {
    
    
    /// <summary>
    /// Used to define how the task type task state transition waypoints are displayed on
    ///  the graph.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTransitionWaypointData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition.StateDefinition")]
    public partial class TaskStateTransitionWaypointData {
        
        private int XField;
        
        private int YField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int X {
            get {
                return this.XField;
            }
            set {
                this.XField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Y {
            get {
                return this.YField;
            }
            set {
                this.YField = value;
            }
        }
    }
}
