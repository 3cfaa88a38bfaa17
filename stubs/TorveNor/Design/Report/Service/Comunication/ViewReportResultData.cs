// Stand-in for the platform's type TorveNor.Design.Report.Service.Comunication.ViewReportResultData.
using System.Runtime.Serialization;

namespace TorveNor.Design.Report.Service.Comunication
{
    /// <summary>The rows of a report as its view shows them: its columns, rows and the fields the rows are grouped by.</summary>
    [DataContract]
    public class ViewReportResultData
    {
        [DataMember]
        public ReportColumnInfo[] Columns { get; set; }

        [DataMember]
        public ReportRow[] Rows { get; set; }

        [DataMember]
        public string[] ClientGroupBy { get; set; }
    }
}
