// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>An entity that can go into a project (module): what it is and where it is.</summary>
    [DataContract]
    public class ExportModuleData
    {
        [DataMember] public string EntityId { get; set; }
        [DataMember] public string EntityName { get; set; }
        [DataMember] public string TypeName { get; set; }
        [DataMember] public string FolderId { get; set; }
        [DataMember] public string Path { get; set; }
        [DataMember] public DateTime ModifiedDate { get; set; }
        [DataMember] public string ModifiedBy { get; set; }
    }
}
