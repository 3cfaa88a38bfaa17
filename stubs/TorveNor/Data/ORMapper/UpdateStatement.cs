// Stand-in for the platform's type TorveNor.Data.ORMapper.UpdateStatement.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Sets columns of the rows of a table that meet all the conditions.</summary>
    public class UpdateStatement : SqlStatement
    {
        public UpdateStatement()
        {
            Values = new List<FieldSetValue>();
            WhereConditions = new List<WhereCondition>();
        }

        public UpdateStatement(string tableName, FieldSetValue[] values, WhereCondition[] whereConditions)
            : this()
        {
            TableName = tableName;
            if (values != null)
                Values.AddRange(values);
            if (whereConditions != null)
                WhereConditions.AddRange(whereConditions.Where(w => w != null));
        }

        public string TableName { get; set; }

        public List<FieldSetValue> Values { get; set; }

        public List<WhereCondition> WhereConditions { get; set; }

        public override string ToSql(SqlBuildContext context)
        {
            List<string> sets = new List<string>();
            foreach (FieldSetValue value in Values)
                sets.Add(SqlBuildContext.QuoteName(value.FieldName) + " = " + context.AddParameter(context.ToDatabaseValue(value.FieldName, value.Value, value.FieldConverter)));
            string sql = "UPDATE " + SqlBuildContext.QuoteName(TableName) + " SET " + string.Join(", ", sets);
            if (WhereConditions.Count > 0)
                sql += " WHERE " + string.Join(" AND ", WhereConditions.Select(w => "(" + w.ToSql(context) + ")"));
            return sql;
        }
    }
}
