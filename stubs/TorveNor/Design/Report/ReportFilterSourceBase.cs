// Stand-in for the platform's type TorveNor.Design.Report.ReportFilterSourceBase.

namespace TorveNor.Design.Report
{
    /// <summary>The base of a report source: a filter that sets the query's tables and gives their fields.</summary>
    public abstract class ReportFilterSourceBase : ReportFilterBase, IReportDataSource
    {
        public abstract ReportFieldData[] ReportFields { get; }
    }
}
