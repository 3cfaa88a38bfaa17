// Stand-in for the platform's type TorveNor.Design.Report.Service.ORMFilters.BaseORMReportSource`1.
using System;
using System.Data;
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report.Service.ORMFilters
{
    /// <summary>
    /// A report data source over the table of an ORM entity type: Apply shapes the select (its
    /// table, joins, columns), and GetData runs it.
    /// </summary>
    public abstract class BaseORMReportSource<T> : IReportDataSource
    {
        protected BaseORMReportSource()
        {
            TableName = ORMEntityAttribute.Of(typeof(T)).GetTableName(typeof(T));
        }

        /// <summary>The table of the entity type.</summary>
        public string TableName { get; private set; }

        /// <summary>Whether the report offers each row's entity actions.</summary>
        public bool ExposeActions { get; set; }

        /// <summary>Shapes the select: by default every column of the entity's table.</summary>
        public virtual void Apply(CompositeSelectStatement statement)
        {
            statement.PrimaryTable = new CompositeSelectStatement.TableDefinition(TableName);
        }

        /// <summary>Whether this source's filter applies to the select: it reads the entity's table.</summary>
        public virtual bool FilterApplies(CompositeSelectStatement statement)
        {
            return statement != null && ((statement.PrimaryTable != null && statement.PrimaryTable.TableName == TableName)
                || statement.JoinList.Any(j => j.Table != null && j.Table.TableName == TableName));
        }

        /// <summary>The stored columns of the entity type.</summary>
        public virtual ReportFieldData[] ReportFields
        {
            get
            {
                return ORMTypeInfo.Get(typeof(T)).Columns
                    .Select(c => new ReportFieldData(TableName, c.Name, StringUtils.SplitCamelCaseString(c.Member.Name.TrimStart('_')), c.MemberType))
                    .ToArray();
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>The report's rows: the select that Apply shapes, run on the platform database.</summary>
        public DataTable GetData()
        {
            CompositeSelectStatement statement = new CompositeSelectStatement();
            Apply(statement);
            DataSet result = new DynamicORM().RunQuery(statement);
            return result.Tables.Count == 0 ? new DataTable() : result.Tables[0];
        }
    }
}
