// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.ClientEvent.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>An event sent to a client session: its id and its data (in a DataPair, which carries any data contract).</summary>
    [DataContract]
    public class ClientEvent
    {
        [DataMember]
        public string EventId { get; set; }

        [DataMember]
        public DataPair Data { get; set; }
    }
}
