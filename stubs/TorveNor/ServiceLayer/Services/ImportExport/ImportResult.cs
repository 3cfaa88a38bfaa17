// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>What an import stored: the ids of the entities, in the order of the files.</summary>
    [DataContract]
    public class ImportResult
    {
        [DataMember] public string[] ImportedEntityIds { get; set; }
    }
}
