// Stand-in for the platform's type TorveNor.Design.Report.ObjectCustomDataSource`1.
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace TorveNor.Design.Report
{
    /// <summary>
    /// A report data source over objects that the source gives itself (GetObjectsForReport): a row
    /// per object, a column per public property of a simple type.
    /// </summary>
    public abstract class ObjectCustomDataSource<T> : IReportDataSource
    {
        public abstract object[] GetObjectsForReport();

        /// <summary>The source's name, as report designers see it.</summary>
        public string Name { get; set; }

        /// <summary>Whether the source is offered for the report: by default, always.</summary>
        public virtual bool Applies(ReportDefinition definition)
        {
            return true;
        }

        /// <summary>Whether properties that hold other objects are shown by their own properties.</summary>
        public virtual bool FlattenRelatedObjects
        {
            get { return true; }
        }

        public virtual ReportFieldData[] ReportFields
        {
            get { return Columns().Select(p => new ReportFieldData(typeof(T).Name, p.Name, StringUtils.SplitCamelCaseString(p.Name), p.PropertyType)).ToArray(); }
        }

        /// <summary>The report's rows.</summary>
        public DataTable GetData()
        {
            PropertyInfo[] columns = Columns();
            DataTable table = new DataTable(typeof(T).Name);
            foreach (PropertyInfo column in columns)
            {
                table.Columns.Add(column.Name, Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType);
            }
            foreach (object item in GetObjectsForReport() ?? new object[0])
            {
                table.Rows.Add(columns.Select(c => c.GetValue(item, null) ?? DBNull.Value).ToArray());
            }
            return table;
        }

        private static PropertyInfo[] Columns()
        {
            return typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsSimple(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType))
                .ToArray();
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid);
        }
    }
}
