using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client
{
    /// <summary>
    /// A resource a checkout brings, merges or removes: its server revision, the revision the local
    /// copy came from, and what happens to it (Action).
    /// </summary>
    [DataContract]
    public class ResourceCheckoutInfo
    {
        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public bool IsUpdated { get; set; }

        [DataMember]
        public string LocalRevisionId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string ServerRevisionId { get; set; }

        [DataMember]
        public string ShortTypeName { get; set; }

        [DataMember]
        public string TypeName { get; set; }

        [DataMember]
        public bool UseLocalVersion { get; set; }
    }
}
