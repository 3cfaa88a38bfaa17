// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Organization.Phone.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Organization
{
    /// <summary>A phone number of an owner (an account): its number and whether it is the owner's primary one.</summary>
    [DataContract]
    public class Phone : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string phoneId;

        [ORMField(typeof(KeyFieldConverter))]
        private string ownerId;

        [ORMField]
        private string phoneNumber;

        [ORMField]
        private bool isPrimary;

        [DataMember]
        public string PhoneId { get { return phoneId; } set { phoneId = value; } }

        [DataMember]
        public string OwnerId { get { return ownerId; } set { ownerId = value; } }

        [DataMember]
        public string PhoneNumber { get { return phoneNumber; } set { phoneNumber = value; } }

        [DataMember]
        public bool IsPrimary { get { return isPrimary; } set { isPrimary = value; } }
    }
}
