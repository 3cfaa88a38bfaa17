// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.FolderMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>The client event about folders: one was added, or its data changed.</summary>
    public static class FolderMessage
    {
        public const string FolderChangeEventId = "FolderChange";
    }
}
