using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="SLADefinition", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.DynamicT" +
        "askTypeDefinition.SLADefinition")]
    public class SLADefinition : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private string SlaDefinitionIdField;
        
        [DataMember]
        public string SlaDefinitionId {
            get {
                return this.SlaDefinitionIdField;
            }
            set {
                this.SlaDefinitionIdField = value;
            }
        }
    }
}
