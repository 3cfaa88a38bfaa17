using System;
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client
{
    /// <summary>
    /// A change of a project's resource on this client to send to the server: Action is "Added",
    /// "Modified" or "Deleted"; LocalRevisionId is the server revision the local copy came from.
    /// </summary>
    [DataContract]
    public class ResourceCheckinInfo
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string ModuleName { get; set; }

        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string LocalRevisionId { get; set; }

        [DataMember]
        public string ModifiedBy { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }
    }
}
