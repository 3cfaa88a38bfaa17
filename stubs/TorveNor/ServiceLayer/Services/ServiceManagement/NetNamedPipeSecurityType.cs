// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.NetNamedPipeSecurityType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>The security of a named-pipe endpoint; the names are those of NetNamedPipeSecurityMode.</summary>
    [DataContract]
    public enum NetNamedPipeSecurityType
    {
        [EnumMember] None,
        [EnumMember] Transport
    }
}
