// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.ObjectPlatformEvent.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>An event to clients that names what changed.</summary>
    [DataContract]
    public class ObjectPlatformEvent : IPlatformEvent
    {
        public ObjectPlatformEvent(string name)
        {
            Name = name;
        }

        [DataMember]
        public string Name { get; set; }
    }
}
