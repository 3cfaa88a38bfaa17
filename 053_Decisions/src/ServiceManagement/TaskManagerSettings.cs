using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.ServiceManagement {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="TaskManagerSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement")]
    public class TaskManagerSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
    }
}
