// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.FolderChangedMessage.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>The event to clients that a folder changed.</summary>
    [DataContract]
    public class FolderChangedMessage : IPlatformEvent
    {
        [DataMember]
        public string FolderId { get; set; }
    }
}
