// Stand-in for the platform's type TorveNor.Design.Report.ReportDefinition.
using System.Linq;

namespace TorveNor.Design.Report
{
    /// <summary>A stored report: its filters (the first ones its sources) and its columns.</summary>
    public class ReportDefinition
    {
        public IReportFilter[] Filters { get; set; }

        public ReportColumn[] Columns { get; set; }

        /// <summary>The fields the report's sources give.</summary>
        public ReportFieldData[] GetAvailableFields()
        {
            return (Filters ?? new IReportFilter[0]).OfType<IReportDataSource>()
                .SelectMany(source => source.ReportFields ?? new ReportFieldData[0]).ToArray();
        }

        public bool HasDataSourcesOrFilters()
        {
            return Filters != null && Filters.Length > 0;
        }
    }
}
