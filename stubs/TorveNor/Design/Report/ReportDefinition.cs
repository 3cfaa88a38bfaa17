// Stand-in for the platform's type TorveNor.Design.Report.ReportDefinition.

namespace TorveNor.Design.Report
{
    /// <summary>A stored report: its filters (the first ones its sources) and its columns.</summary>
    public class ReportDefinition
    {
        public IReportFilter[] Filters { get; set; }

        public ReportColumn[] Columns { get; set; }

        public bool HasDataSourcesOrFilters()
        {
            return Filters != null && Filters.Length > 0;
        }
    }
}
