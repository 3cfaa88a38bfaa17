// Stand-in for the platform's type TorveNor.Design.Report.Service.Comunication.ReportColumnInfo.
using System.Runtime.Serialization;

namespace TorveNor.Design.Report.Service.Comunication
{
    /// <summary>A column of a report's result: the field it shows and its title.</summary>
    [DataContract]
    public class ReportColumnInfo
    {
        public ReportColumnInfo()
        {
        }

        public ReportColumnInfo(ReportColumn column)
        {
            FieldName = column.Field.FieldName;
            Title = column.Field.DisplayName ?? column.Field.FieldName;
        }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
