// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.FolderRemovedMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>A folder was removed from under a parent: folder trees must be refreshed.</summary>
    public class FolderRemovedMessage : IPlatformEvent
    {
        public string FolderId { get; set; }

        public string ParentFolderId { get; set; }

        public override string ToString()
        {
            return "folder " + FolderId + " removed from " + ParentFolderId;
        }
    }
}
