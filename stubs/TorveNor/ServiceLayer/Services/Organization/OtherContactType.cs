// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Organization.OtherContactType.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Organization
{
    /// <summary>A kind of other contact (e.g. an account on a remote service), by its fixed id (table other_contact_type).</summary>
    [ORMEntity]
    [DataContract]
    public class OtherContactType : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string OtherContactTypeId { get; set; }

        [ORMField]
        [DataMember]
        public string EntityName { get; set; }

        [ORMField]
        [DataMember]
        public bool RequiresPassword { get; set; }
    }
}
