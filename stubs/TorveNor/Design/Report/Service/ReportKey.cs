// Stand-in for the platform's type TorveNor.Design.Report.Service.ReportKey.
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report.Service
{
    /// <summary>A shared key that runs a report without a session (a feed's address carries it).</summary>
    [ORMEntity("report_key")]
    public class ReportKey : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        public string Key { get; set; }

        [ORMField]
        public string ReportId { get; set; }
    }
}
