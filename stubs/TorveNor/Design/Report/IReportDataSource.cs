// Stand-in for the platform's type TorveNor.Design.Report.IReportDataSource.

namespace TorveNor.Design.Report
{
    /// <summary>A report filter that is a report's source: it gives the fields the report may show.</summary>
    public interface IReportDataSource : IReportFilter
    {
        ReportFieldData[] ReportFields { get; }
    }
}
