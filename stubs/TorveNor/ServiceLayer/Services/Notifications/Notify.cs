// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Notifications.Notify.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Notifications
{
    /// <summary>A notification as a folder's view lists it: whether it is the folder's own rather than a default one.</summary>
    [DataContract]
    public class Notify
    {
        [DataMember]
        public Notification Notification { get; set; }

        [DataMember]
        public bool isnotDefault { get; set; }
    }
}
