namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTransition", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition.StateDefinition")]
    public class TaskStateTransition : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private bool AddDefaultForStateTransitionField;
        
        private Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskState CurrentStateField;
        
        private int CurrentStatePortField;
        
        private string DefaultActionNameField;
        
        private bool DefaultActionRequiresCommentField;
        
        private int DisplayOrderField;
        
        private TorveNor.ServiceLayer.Actions.ActionDisplayType DisplayTypeField;
        
        private string FolderIdField;
        
        private Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskState NextStateField;
        
        private int NextStatePortField;
        
        private string NotificationNameField;
        
        private bool SendDefaultNotificationField;
        
        private string TaskStateTransitionIdField;
        
        private string WaypointsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddDefaultForStateTransition {
            get {
                return this.AddDefaultForStateTransitionField;
            }
            set {
                this.AddDefaultForStateTransitionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskState CurrentState {
            get {
                return this.CurrentStateField;
            }
            set {
                this.CurrentStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentStatePort {
            get {
                return this.CurrentStatePortField;
            }
            set {
                this.CurrentStatePortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultActionName {
            get {
                return this.DefaultActionNameField;
            }
            set {
                this.DefaultActionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefaultActionRequiresComment {
            get {
                return this.DefaultActionRequiresCommentField;
            }
            set {
                this.DefaultActionRequiresCommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayOrder {
            get {
                return this.DisplayOrderField;
            }
            set {
                this.DisplayOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Actions.ActionDisplayType DisplayType {
            get {
                return this.DisplayTypeField;
            }
            set {
                this.DisplayTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderId {
            get {
                return this.FolderIdField;
            }
            set {
                this.FolderIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition.TaskState NextState {
            get {
                return this.NextStateField;
            }
            set {
                this.NextStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NextStatePort {
            get {
                return this.NextStatePortField;
            }
            set {
                this.NextStatePortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NotificationName {
            get {
                return this.NotificationNameField;
            }
            set {
                this.NotificationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SendDefaultNotification {
            get {
                return this.SendDefaultNotificationField;
            }
            set {
                this.SendDefaultNotificationField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Waypoints {
            get {
                return this.WaypointsField;
            }
            set {
                this.WaypointsField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateDisplayData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition.StateDefinition")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TaskStateDisplayData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int HeightField;
        
        private string IdField;
        
        private string LabelField;
        
        private int WidthField;
        
        private int XField;
        
        private int YField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTransitionDisplayData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition.StateDefinition")]
    public class TaskStateTransitionDisplayData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string FromStateIdField;
        
        private int FromStatePortField;
        
        private string ToStateIdField;
        
        private int ToStatePortField;
        
        private string TransitionIdField;
        
        private TaskStateTransitionWaypointData[] WaypointsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTransitionWaypointData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition.StateDefinition")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TaskStateTransitionWaypointData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int XField;
        
        private int YField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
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
