// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>Data the platform's folder services exchange; the built parts name it only in
    /// service signatures.</summary>
    [DataContract]
    public class EntityTypeInfo
    {
        /// <summary>The full name of the entity's type (e.g. Folder).</summary>
        [DataMember]
        public string EntityTypeName { get; set; }

        /// <summary>The full name of its extension data's type, if any.</summary>
        [DataMember]
        public string ExtensionTypeName { get; set; }
    }
}
