// Stand-in for the platform's type TorveNor.Design.Report.ReportFieldData.
using System;

namespace TorveNor.Design.Report
{
    /// <summary>A column a report data source gives: its table (or alias), column name, shown name and type.</summary>
    public class ReportFieldData
    {
        public ReportFieldData(string tableName, string fieldName, string displayName, Type dataType)
        {
            TableName = tableName;
            FieldName = fieldName;
            DisplayName = displayName;
            DataType = dataType;
        }

        /// <summary>A column shown under its own name.</summary>
        public ReportFieldData(string tableName, string fieldName, Type dataType) : this(tableName, fieldName, fieldName, dataType)
        {
        }

        public string TableName { get; private set; }

        public string FieldName { get; private set; }

        /// <summary>The column's name (its field name).</summary>
        public string Name
        {
            get { return FieldName; }
        }

        public string DisplayName { get; private set; }

        public Type DataType { get; private set; }

        public override string ToString()
        {
            return DisplayName ?? FieldName;
        }
    }
}
