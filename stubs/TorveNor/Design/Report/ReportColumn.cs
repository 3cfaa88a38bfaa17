// Stand-in for the platform's type TorveNor.Design.Report.ReportColumn.
using System.Runtime.Serialization;

namespace TorveNor.Design.Report
{
    /// <summary>A column a report shows: a field of one of its tables.</summary>
    [DataContract]
    public class ReportColumn
    {
        public ReportColumn()
        {
        }

        public ReportColumn(ReportFieldData field)
        {
            Field = field;
        }

        public ReportFieldData Field { get; set; }
    }
}
