// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The entities a search of the folder services found.</summary>
    [DataContract]
    public class EntitySearchReturn
    {
        /// <summary>The entities found.</summary>
        [DataMember]
        public EntityIdentifier[] EntityIdentifiers { get; set; }
    }
}
