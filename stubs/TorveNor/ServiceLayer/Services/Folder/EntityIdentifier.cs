// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.EntityIdentifier.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>An entity a search found: its id, name and type.</summary>
    [DataContract]
    public class EntityIdentifier
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string EntityTypeName { get; set; }
    }
}
