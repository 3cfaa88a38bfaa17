// Stand-in for the platform's type TorveNor.Design.Report.Service.Filters.FilterAwareFolder.
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Report.Service.Filters
{
    /// <summary>
    /// A report filter that keeps the rows whose column OnField holds the id of the folder the
    /// report is shown in (FolderId); it applies to a report one of whose tables has that column.
    /// </summary>
    public abstract class FilterAwareFolder : ReportFilterBase, IFolderAwareFilter
    {
        /// <summary>The column that holds a folder id.</summary>
        protected abstract string OnField { get; }

        public string FolderId { get; set; }

        public override bool FilterApplies(CompositeSelectStatement statement)
        {
            return statement.PrimaryTable != null && statement.TablesExistWithField(OnField);
        }

        public override void Apply(CompositeSelectStatement statement)
        {
            CompositeSelectStatement.TableDefinition table = new[] { statement.PrimaryTable }
                .Concat(statement.JoinList.Select(j => j.Table))
                .First(t => t != null && new CompositeSelectStatement(t).TablesExistWithField(OnField));
            statement.WhereConditions.WhereConditions.Add(new FieldWhereCondition((table.Alias ?? table.TableName) + "." + OnField, QueryMatchType.Equals, FolderId));
        }
    }
}
