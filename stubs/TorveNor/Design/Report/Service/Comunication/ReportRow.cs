// Stand-in for the platform's type TorveNor.Design.Report.Service.Comunication.ReportRow.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Report.Service.Comunication
{
    /// <summary>A row of a report's result: a value (DataPair) per column, named by the column's field.</summary>
    [DataContract]
    public class ReportRow
    {
        [DataMember]
        public DataPair[] Data { get; set; }
    }
}
