// Stand-in for the platform's type TorveNor.Design.Report.IReportFilter.
namespace TorveNor.Design.Report
{
    /// <summary>Marks a report element that limits the rows of a report.</summary>
    public interface IReportFilter
    {
    }
}
