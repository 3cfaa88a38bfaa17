// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ActiveDirectoryMember.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>A user, group or organizational unit read from a directory.</summary>
    [DataContract]
    public class ActiveDirectoryMember
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DistinguishedName { get; set; }

        [DataMember]
        public string ObjectId { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public long USNChanged { get; set; }

        /// <summary>A group's members: their distinguished names.</summary>
        [DataMember]
        public string[] Members { get; set; }

        public override string ToString()
        {
            return DistinguishedName;
        }
    }
}
