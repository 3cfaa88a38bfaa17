// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.DefaultFolderReport.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A report a folder lists (by the report's id), in the order given.</summary>
    [DataContract]
    public class DefaultFolderReport
    {
        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string ReportId { get; set; }

        [DataMember]
        public string ReportName { get; set; }
    }
}
