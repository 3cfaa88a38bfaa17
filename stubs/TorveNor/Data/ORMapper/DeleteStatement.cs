// Stand-in for the platform's type TorveNor.Data.ORMapper.DeleteStatement.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Deletes the rows of a table that meet all the conditions (all rows, with none).</summary>
    public class DeleteStatement : SqlStatement
    {
        public DeleteStatement()
        {
            WhereConditions = new List<WhereCondition>();
        }

        public DeleteStatement(string tableName, params WhereCondition[] whereConditions)
            : this()
        {
            TableName = tableName;
            if (whereConditions != null)
                WhereConditions.AddRange(whereConditions.Where(w => w != null));
        }

        public string TableName { get; set; }

        public List<WhereCondition> WhereConditions { get; set; }

        public override string ToSql(SqlBuildContext context)
        {
            string sql = "DELETE FROM " + SqlBuildContext.QuoteName(TableName);
            if (WhereConditions.Count > 0)
                sql += " WHERE " + string.Join(" AND ", WhereConditions.Select(w => "(" + w.ToSql(context) + ")"));
            return sql;
        }
    }
}
