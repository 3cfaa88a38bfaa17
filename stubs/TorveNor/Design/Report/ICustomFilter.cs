// Stand-in for the platform's type TorveNor.Design.Report.ICustomFilter.

namespace TorveNor.Design.Report
{
    /// <summary>A filter a report offers beside its sources' filters.</summary>
    public interface ICustomFilter
    {
    }
}
