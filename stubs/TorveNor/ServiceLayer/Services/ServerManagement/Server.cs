// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.Server.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>A server of the platform's cluster: its name and the address of its portal.</summary>
    [DataContract]
    public class Server
    {
        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string PortalUrl { get; set; }

        public override string ToString()
        {
            return ServerName;
        }
    }
}
