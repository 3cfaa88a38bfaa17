// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.PreviewReportAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Shows a stored report.</summary>
    public class PreviewReportAction : BaseActionType
    {
        public PreviewReportAction(string reportId)
            : base("Preview Report")
        {
            ReportId = reportId;
        }

        public string ReportId { get; set; }
    }
}
