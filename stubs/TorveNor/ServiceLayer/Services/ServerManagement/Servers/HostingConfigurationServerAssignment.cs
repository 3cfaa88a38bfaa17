// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Servers.HostingConfigurationServerAssignment.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServerManagement.Servers
{
    /// <summary>The base of the records that tie a server (machine) to a hosting configuration.</summary>
    [DataContract]
    public abstract class HostingConfigurationServerAssignment : BaseORMEntity
    {
    }
}
