// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.RefreshReportByFolderMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>Refresh the reports shown for a folder.</summary>
    public class RefreshReportByFolderMessage : IPlatformEvent
    {
        public string FolderId { get; set; }

        public override string ToString()
        {
            return "refresh the reports of folder " + FolderId;
        }
    }
}
