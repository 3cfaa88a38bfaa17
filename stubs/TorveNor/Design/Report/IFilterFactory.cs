// Stand-in for the platform's type TorveNor.Design.Report.IFilterFactory.
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report
{
    /// <summary>Gives the filters a report may add, for its current query and filters.</summary>
    public interface IFilterFactory
    {
        IReportFilter[] GetFilters(CompositeSelectStatement compositeSelectStatement, IReportFilter[] currentFilters);

        ICustomFilter[] GetCustomFilters(ReportDefinition def, IReportFilter[] currentFilters);
    }
}
