// Stand-in for the platform's type TorveNor.Data.ORMapper.SelectStatement.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A select: its where sets (all must hold), order, row limit and distinct flag.</summary>
    public abstract class SelectStatement : SqlStatement
    {
        protected SelectStatement()
        {
            WhereSets = new List<AbstractWhereSet>();
            OrderBy = new List<ORMOrderBy>();
        }

        public List<AbstractWhereSet> WhereSets { get; set; }

        public List<ORMOrderBy> OrderBy { get; set; }

        public int Top { get; set; }

        public bool Distinct { get; set; }

        /// <summary>The FROM clause with its joins, and the selected columns.</summary>
        protected abstract string FromSql(SqlBuildContext context);

        protected abstract string ColumnsSql();

        protected virtual IEnumerable<WhereCondition> AllConditions()
        {
            return WhereSets.Cast<WhereCondition>();
        }

        public override string ToSql(SqlBuildContext context)
        {
            return BuildSelect(context, ColumnsSql(), true);
        }

        /// <summary>The number of rows the select gives.</summary>
        public string ToCountSql(SqlBuildContext context)
        {
            return "SELECT COUNT(*) FROM (" + BuildSelect(context, ColumnsSql(), false) + ")";
        }

        private string BuildSelect(SqlBuildContext context, string columns, bool ordered)
        {
            string from = FromSql(context);
            List<string> conditions = new List<string>();
            foreach (WhereCondition condition in AllConditions())
            {
                if (condition == null)
                    continue;
                conditions.Add("(" + condition.ToSql(context) + ")");
            }
            string sql = "SELECT " + (Distinct ? "DISTINCT " : "") + columns + " FROM " + from;
            if (conditions.Count > 0)
                sql += " WHERE " + string.Join(" AND ", conditions);
            if (ordered && OrderBy.Count > 0)
                sql += " ORDER BY " + string.Join(", ", OrderBy.Select(o => o.ToSql()));
            if (Top > 0)
                sql += " LIMIT " + Top;
            return sql;
        }
    }
}
