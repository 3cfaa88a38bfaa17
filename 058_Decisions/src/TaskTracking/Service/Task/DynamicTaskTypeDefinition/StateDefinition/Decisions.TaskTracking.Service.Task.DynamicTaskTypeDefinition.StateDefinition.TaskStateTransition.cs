namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition {
    
    
    /// <summary>
    /// A TaskStateTransition is used to denote a transition between states.  This transition has
    ///  an action associated with it, and also can have an associated notification
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateTransition", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition.StateDefinition")]
    public partial class TaskStateTransition : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private bool AddDefaultForStateTransitionField;
        
        private TaskState CurrentStateField;
        
        private int CurrentStatePortField;
        
        private string DefaultActionNameField;
        
        private bool DefaultActionRequiresCommentField;
        
        private int DisplayOrderField;
        
        private TorveNor.ServiceLayer.Actions.ActionDisplayType DisplayTypeField;
        
        private string FolderIdField;
        
        private TaskState NextStateField;
        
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
        public TaskState CurrentState {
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
        public TaskState NextState {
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
}
