// Stand-in for the platform's type TorveNor.Design.Report.AbstractCustomDataSource.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace TorveNor.Design.Report
{
    /// <summary>
    /// A report data source that makes its rows itself (GetData) rather than from a query of the
    /// platform's tables.
    /// </summary>
    public abstract class AbstractCustomDataSource : IReportDataSource, INotifyPropertyChanged
    {
        /// <summary>Whether the source may be added to this report.</summary>
        public abstract bool Applies(ReportDefinition definition);

        /// <summary>The report's rows, with the columns of ReportFields.</summary>
        public abstract DataTable GetData(DataTable table, IReportFilter[] filters, int? limitCount, int pageIndex);

        public abstract ReportFieldData[] ReportFields { get; }

        /// <summary>The source's name as a report shows it.</summary>
        public string Name { get; set; }

        /// <summary>A column per field, named as the field and of its type.</summary>
        protected DataColumn[] GetColumnsFromReportFields(ReportFieldData[] fields)
        {
            return (fields ?? new ReportFieldData[0])
                .Select(f => new DataColumn(f.FieldName, Nullable.GetUnderlyingType(f.DataType) ?? f.DataType))
                .ToArray();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
