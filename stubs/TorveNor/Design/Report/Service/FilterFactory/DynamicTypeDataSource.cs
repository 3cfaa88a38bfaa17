// Stand-in for the platform's type TorveNor.Design.Report.Service.FilterFactory.DynamicTypeDataSource.
using System;
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report.Service.FilterFactory
{
    /// <summary>A report source over the table of an entity type given at run time (the T of a task type).</summary>
    public class DynamicTypeDataSource<T> : ReportFilterSourceBase
    {
        private readonly Type type;

        public DynamicTypeDataSource()
            : this(typeof(T))
        {
        }

        public DynamicTypeDataSource(Type type)
        {
            this.type = type;
        }

        public Type DynamicType
        {
            get { return type; }
        }

        public override ReportFieldData[] ReportFields
        {
            get
            {
                string table = new DynamicORM().GetTableName(type);
                return type.GetProperties().Select(p => new ReportFieldData(table, p.Name, p.Name, p.PropertyType)).ToArray();
            }
        }

        public override void Apply(CompositeSelectStatement statement)
        {
            statement.PrimaryTable = new CompositeSelectStatement.TableDefinition(new DynamicORM().GetTableName(type));
        }

        public override bool FilterApplies(CompositeSelectStatement statement)
        {
            return statement.PrimaryTable == null;
        }
    }
}
