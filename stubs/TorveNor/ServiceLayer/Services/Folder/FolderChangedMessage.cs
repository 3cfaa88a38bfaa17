// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderChangedMessage.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ClientEvents;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The event to clients that a folder changed.</summary>
    [DataContract]
    public class FolderChangedMessage : IPlatformEvent
    {
        [DataMember]
        public string FolderId { get; set; }
    }
}
