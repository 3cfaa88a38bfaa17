using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace TorveNor.Services.Core.ReportService.AssignmentFilters
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "LeaseFilterType", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Services.Core.ReportService.AssignmentFilters")]
    public enum LeaseFilterType
    {
        [EnumMember]
        Unleased,
        [EnumMember]
        UnleasedAndMine,
        [EnumMember]
        All,
    }
}
