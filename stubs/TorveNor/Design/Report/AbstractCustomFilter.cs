// Stand-in for the platform's type TorveNor.Design.Report.AbstractCustomFilter.
using System.Data;

namespace TorveNor.Design.Report
{
    /// <summary>
    /// A filter that a report offers where it applies, and that keeps or drops each row of the
    /// report's result.
    /// </summary>
    public abstract class AbstractCustomFilter : ICustomFilter
    {
        public abstract bool Applies(ReportDefinition definition);

        public abstract bool IncludeRow(DataRow row);
    }
}
