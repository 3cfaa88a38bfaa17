// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.FolderDataChangedMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>What a folder holds changed; lists of it must be refreshed.</summary>
    public class FolderDataChangedMessage : IPlatformEvent
    {
        public string FolderId { get; set; }

        public override string ToString()
        {
            return "folder " + FolderId + " changed";
        }
    }
}
