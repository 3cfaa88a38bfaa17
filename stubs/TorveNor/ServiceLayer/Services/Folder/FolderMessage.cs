// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderMessage.
namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The client event about folders: one was added, or its data changed.</summary>
    public abstract class FolderMessage
    {
        public const string FolderChangeEventId = "FolderChange";
    }
}
