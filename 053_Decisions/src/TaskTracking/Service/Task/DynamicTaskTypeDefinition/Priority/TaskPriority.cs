using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="TaskPriority", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.Dyn" +
        "amicTaskTypeDefinition.Priority")]
    public class TaskPriority : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string BackgroundColorField;
        
        private string ForegroundColorField;
        
        private bool IsDefaultField;
        
        private int OrderField;
        
        private string TaskPriorityIdField;
        
        [DataMember]
        public string BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                this.BackgroundColorField = value;
            }
        }
        
        [DataMember]
        public string ForegroundColor {
            get {
                return this.ForegroundColorField;
            }
            set {
                this.ForegroundColorField = value;
            }
        }
        
        [DataMember]
        public bool IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                this.IsDefaultField = value;
            }
        }
        
        [DataMember]
        public int Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
        
        [DataMember]
        public string TaskPriorityId {
            get {
                return this.TaskPriorityIdField;
            }
            set {
                this.TaskPriorityIdField = value;
            }
        }
    }
}
