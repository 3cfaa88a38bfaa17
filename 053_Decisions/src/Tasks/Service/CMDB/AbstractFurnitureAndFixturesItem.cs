using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Decisions.Tasks.Service.CMDB {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="AbstractFurnitureAndFixturesItem", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Tasks.Service.CMDB"), KnownType(typeof(Furniture))]
    public class AbstractFurnitureAndFixturesItem : AbstractHardwareItem {
    }
}
