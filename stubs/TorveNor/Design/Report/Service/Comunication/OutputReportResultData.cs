// Stand-in for the platform's type TorveNor.Design.Report.Service.Comunication.OutputReportResultData.
using System.Runtime.Serialization;

namespace TorveNor.Design.Report.Service.Comunication
{
    /// <summary>A report run for output (export): its name, description, folder and rows.</summary>
    [DataContract]
    public class OutputReportResultData
    {
        [DataMember]
        public string ReportName { get; set; }

        [DataMember]
        public string ReportDescription { get; set; }

        /// <summary>The name of the folder the report is shown in.</summary>
        [DataMember]
        public string Folder { get; set; }

        [DataMember]
        public ViewReportResultData ViewResultData { get; set; }
    }
}
