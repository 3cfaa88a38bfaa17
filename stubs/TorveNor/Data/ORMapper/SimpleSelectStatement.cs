// Stand-in for the platform's type TorveNor.Data.ORMapper.SimpleSelectStatement.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A select from one table (or view): the listed fields, or all when none are listed.</summary>
    public class SimpleSelectStatement : SelectStatement
    {
        public SimpleSelectStatement(string tableName)
        {
            TableName = tableName;
            Fields = new List<string>();
        }

        public SimpleSelectStatement(string tableName, params AbstractWhereSet[] whereSets)
            : this(tableName)
        {
            if (whereSets != null)
                WhereSets.AddRange(whereSets.Where(w => w != null));
        }

        public SimpleSelectStatement(string tableName, AbstractWhereSet[] whereSets, List<string> fields)
            : this(tableName, whereSets)
        {
            if (fields != null)
                Fields.AddRange(fields);
        }

        public string TableName { get; set; }

        public List<string> Fields { get; set; }

        protected override string FromSql(SqlBuildContext context)
        {
            return SqlBuildContext.QuoteName(TableName);
        }

        protected override string ColumnsSql()
        {
            if (Fields == null || Fields.Count == 0)
                return "*";
            return string.Join(", ", Fields.Select(SqlBuildContext.QuoteName));
        }
    }
}
