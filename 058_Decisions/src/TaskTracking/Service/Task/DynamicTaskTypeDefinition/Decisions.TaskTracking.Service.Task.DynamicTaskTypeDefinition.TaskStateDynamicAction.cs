namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// Base for the custom actions available on a task state.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskStateDynamicURLAction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskStateDynamicFlowAction))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractTaskStateDynamicAction", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition")]
    public partial class AbstractTaskStateDynamicAction : TorveNor.ServiceLayer.AbstractFolderEntity {
        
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
}
