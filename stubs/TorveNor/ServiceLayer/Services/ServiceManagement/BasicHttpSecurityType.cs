// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.BasicHttpSecurityType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>The security of a basic HTTP endpoint; the names are those of BasicHttpSecurityMode.</summary>
    [DataContract]
    public enum BasicHttpSecurityType
    {
        [EnumMember] None,
        [EnumMember] Transport,
        [EnumMember] Message,
        [EnumMember] TransportWithMessageCredential,
        [EnumMember] TransportCredentialOnly
    }
}
