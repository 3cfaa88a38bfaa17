namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition {
    
    
    /// <summary>
    /// Used to define how the task type task state transitions are displayed on the graph.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTransitionDisplayData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition.StateDefinition")]
    public partial class TaskStateTransitionDisplayData {
        
        private string FromStateIdField;
        
        private int FromStatePortField;
        
        private string ToStateIdField;
        
        private int ToStatePortField;
        
        private string TransitionIdField;
        
        private TaskStateTransitionWaypointData[] WaypointsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromStateId {
            get {
                return this.FromStateIdField;
            }
            set {
                this.FromStateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FromStatePort {
            get {
                return this.FromStatePortField;
            }
            set {
                this.FromStatePortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToStateId {
            get {
                return this.ToStateIdField;
            }
            set {
                this.ToStateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ToStatePort {
            get {
                return this.ToStatePortField;
            }
            set {
                this.ToStatePortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransitionId {
            get {
                return this.TransitionIdField;
            }
            set {
                this.TransitionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskStateTransitionWaypointData[] Waypoints {
            get {
                return this.WaypointsField;
            }
            set {
                this.WaypointsField = value;
            }
        }
    }
}
