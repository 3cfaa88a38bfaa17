// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.RefreshReportMessage.
namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>The client event that makes the portal refresh the reports it shows.</summary>
    public static class RefreshReportMessage
    {
        public const string ReportRefreshEventId = "ReportRefresh";
    }
}
