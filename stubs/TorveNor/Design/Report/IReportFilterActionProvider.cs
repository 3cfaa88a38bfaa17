// Stand-in for the platform's type TorveNor.Design.Report.IReportFilterActionProvider.
using System.Data;

namespace TorveNor.Design.Report
{
    /// <summary>A report element that maps each report row back to the entities it shows, for their actions.</summary>
    public interface IReportFilterActionProvider
    {
        EntityReportAction[] GetEntities(DataRow data);

        string[] GetKeyFields();
    }
}
