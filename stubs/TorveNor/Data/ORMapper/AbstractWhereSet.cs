// Stand-in for the platform's type TorveNor.Data.ORMapper.AbstractWhereSet.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A group of conditions joined by AND or OR; an empty group does not restrict.</summary>
    public abstract class AbstractWhereSet : WhereCondition
    {
        protected AbstractWhereSet(IEnumerable<WhereCondition> conditions)
        {
            WhereConditions = new List<WhereCondition>();
            if (conditions != null)
                WhereConditions.AddRange(conditions.Where(c => c != null));
        }

        public List<WhereCondition> WhereConditions { get; set; }

        protected abstract string Joiner { get; }

        public override string ToSql(SqlBuildContext context)
        {
            List<string> parts = new List<string>();
            foreach (WhereCondition condition in WhereConditions)
            {
                if (condition == null)
                    continue;
                if (condition.FieldConverter == null && FieldConverter != null)
                    condition.FieldConverter = FieldConverter;
                parts.Add("(" + condition.ToSql(context) + ")");
            }
            if (parts.Count == 0)
                return "1=1";
            return string.Join(" " + Joiner + " ", parts);
        }
    }
}
