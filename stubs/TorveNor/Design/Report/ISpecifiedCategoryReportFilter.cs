// Stand-in for the platform's type TorveNor.Design.Report.ISpecifiedCategoryReportFilter.

namespace TorveNor.Design.Report
{
    /// <summary>A report filter listed under the given categories.</summary>
    public interface ISpecifiedCategoryReportFilter
    {
        string[] Category { get; }
    }
}
