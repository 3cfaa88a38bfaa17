// Stand-in for the platform's type TorveNor.ServiceLayer.Services.PeerCache.NotifyServerEvent.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.PeerCache
{
    /// <summary>An event one server of a cluster sends to its peers; each peer applies it.</summary>
    [DataContract]
    public abstract class NotifyServerEvent
    {
        /// <summary>Applies the event on this server; sourceIp is the address of the server that sent it.</summary>
        public abstract void Apply(string sourceIp);
    }
}
