namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTrigger", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    public class TaskStateTrigger : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string FlowIDField;
        
        private bool IsAsyncField;
        
        private string TaskStateIdField;
        
        private string TaskStateTriggerIDField;
        
        private Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TriggerType TriggerTypeField;
        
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
        public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TriggerType TriggerType {
            get {
                return this.TriggerTypeField;
            }
            set {
                this.TriggerTypeField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskStateDynamicURLAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskStateDynamicFlowAction))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractTaskStateDynamicAction", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    public class AbstractTaskStateDynamicAction : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string CategoryField;
        
        private int DisplayOrderField;
        
        private TorveNor.ServiceLayer.Actions.ActionDisplayType DisplayTypeField;
        
        private bool ForAdminField;
        
        private bool ForAssignedField;
        
        private bool ForContactsField;
        
        private bool ForEditField;
        
        private string[] ForGroupIdField;
        
        private string[] ForUserIdField;
        
        private bool ForViewField;
        
        private TorveNor.ServiceLayer.Actions.ActionRefreshScope RefreshScopeField;
        
        private string TaskStateDynamicActionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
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
        public bool ForAdmin {
            get {
                return this.ForAdminField;
            }
            set {
                this.ForAdminField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForAssigned {
            get {
                return this.ForAssignedField;
            }
            set {
                this.ForAssignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForContacts {
            get {
                return this.ForContactsField;
            }
            set {
                this.ForContactsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForEdit {
            get {
                return this.ForEditField;
            }
            set {
                this.ForEditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ForGroupId {
            get {
                return this.ForGroupIdField;
            }
            set {
                this.ForGroupIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ForUserId {
            get {
                return this.ForUserIdField;
            }
            set {
                this.ForUserIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForView {
            get {
                return this.ForViewField;
            }
            set {
                this.ForViewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Actions.ActionRefreshScope RefreshScope {
            get {
                return this.RefreshScopeField;
            }
            set {
                this.RefreshScopeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskStateDynamicActionID {
            get {
                return this.TaskStateDynamicActionIDField;
            }
            set {
                this.TaskStateDynamicActionIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateDynamicFlowAction", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    public class TaskStateDynamicFlowAction : AbstractTaskStateDynamicAction {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateDynamicURLAction", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TaskStateDynamicURLAction : AbstractTaskStateDynamicAction {
        
        private string CurrentUserParmField;
        
        private bool HasChromeField;
        
        private int HeightField;
        
        private bool IncludeSessionField;
        
        private bool RelativeToBaseURLField;
        
        private string TaskIdParmField;
        
        private string TaskNameParmField;
        
        private string TaskNumberParmField;
        
        private string UrlField;
        
        private int WidthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentUserParm {
            get {
                return this.CurrentUserParmField;
            }
            set {
                this.CurrentUserParmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasChrome {
            get {
                return this.HasChromeField;
            }
            set {
                this.HasChromeField = value;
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
        public bool IncludeSession {
            get {
                return this.IncludeSessionField;
            }
            set {
                this.IncludeSessionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RelativeToBaseURL {
            get {
                return this.RelativeToBaseURLField;
            }
            set {
                this.RelativeToBaseURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskIdParm {
            get {
                return this.TaskIdParmField;
            }
            set {
                this.TaskIdParmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskNameParm {
            get {
                return this.TaskNameParmField;
            }
            set {
                this.TaskNameParmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskNumberParm {
            get {
                return this.TaskNumberParmField;
            }
            set {
                this.TaskNumberParmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                this.UrlField = value;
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
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskTypeServiceTaskStateNotification))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskTypeServiceTaskStateTransitionNotification))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeServiceNotification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    public class TaskTypeServiceNotification : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceNotificationType NotificationTypeField;
        
        private string TaskTypeIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskTypeServiceNotificationType NotificationType {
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeServiceTaskStateNotification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TaskTypeServiceTaskStateNotification : TaskTypeServiceNotification {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskTypeServiceTaskStateTransitionNotification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition")]
    public class TaskTypeServiceTaskStateTransitionNotification : TaskTypeServiceNotification {
        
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
