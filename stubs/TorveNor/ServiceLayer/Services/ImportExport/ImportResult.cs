// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>What an import stored: the ids of the entities, in the order of the files.</summary>
    [DataContract]
    public class ImportResult
    {
        [DataMember] public string[] ImportedEntityIds { get; set; }

        /// <summary>Whether the import stored anything (the import of one entity by the portal).</summary>
        [DataMember] public ImportResults Result { get; set; }

        /// <summary>The first imported entity: the one the file was exported from.</summary>
        [DataMember] public string EntityId { get; set; }

        /// <summary>What failed while importing related entities.</summary>
        [DataMember] public string[] Errors { get; set; }
    }
}
