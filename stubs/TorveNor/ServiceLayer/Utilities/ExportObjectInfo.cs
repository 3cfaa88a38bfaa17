// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.ExportObjectInfo.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>One entity an export would take: the entity asked for, or one it includes (a folder's content).</summary>
    [DataContract]
    public class ExportObjectInfo
    {
        [DataMember] public string EntityID { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string IncludedByEntityID { get; set; }
        [DataMember] public string IncludedByEntityName { get; set; }
        [DataMember] public string ModifiedBy { get; set; }
        [DataMember] public DateTime? ModifiedOn { get; set; }
        [DataMember] public string ModuleName { get; set; }
        [DataMember] public string ShortTypeName { get; set; }
        [DataMember] public string TypeName { get; set; }
    }
}
