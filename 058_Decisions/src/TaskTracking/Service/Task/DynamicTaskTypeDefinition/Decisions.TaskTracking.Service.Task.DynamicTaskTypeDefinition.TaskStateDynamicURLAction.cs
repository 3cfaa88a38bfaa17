namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition {
    
    
    /// <summary>
    /// This type of action will open a specified URL.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskStateDynamicURLAction", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task." +
        "DynamicTaskTypeDefinition")]
    public partial class TaskStateDynamicURLAction : AbstractTaskStateDynamicAction {
        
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
}
