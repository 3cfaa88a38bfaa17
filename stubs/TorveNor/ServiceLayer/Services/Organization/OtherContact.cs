// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Organization.OtherContact.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Organization
{
    /// <summary>
    /// A contact of another kind (its type id, e.g. a service's user) that an owner (an account)
    /// keeps: the account name and password on that service (table other_contact).
    /// </summary>
    [ORMEntity]
    [DataContract]
    public class OtherContact : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string OtherContactId { get; set; }

        [ORMField]
        [DataMember]
        public string OwnerId { get; set; }

        [ORMField]
        [DataMember]
        public string OtherContactTypeId { get; set; }

        [ORMField]
        [DataMember]
        public string Account { get; set; }

        [ORMField]
        [DataMember]
        public string Password { get; set; }

        [ORMField]
        [DataMember]
        public bool RequiresPassword { get; set; }
    }
}
