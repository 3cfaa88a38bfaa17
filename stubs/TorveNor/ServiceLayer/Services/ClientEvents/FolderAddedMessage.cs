// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.FolderAddedMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>A folder was added under a parent; TreeStructureImpact: folder trees must be refreshed.</summary>
    public class FolderAddedMessage : IPlatformEvent
    {
        public string FolderId { get; set; }

        public string ParentFolderId { get; set; }

        public bool TreeStructureImpact { get; set; }

        public override string ToString()
        {
            return "folder " + FolderId + " added under " + ParentFolderId;
        }
    }
}
