// Stand-in for the platform's type TorveNor.Data.ORMapper.FieldWhereCondition.
using System;
using System.Collections;
using System.Collections.Generic;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Compares a column (or alias.column) with a value.</summary>
    public class FieldWhereCondition : WhereCondition
    {
        public FieldWhereCondition()
        {
        }

        public FieldWhereCondition(string fieldName, QueryMatchType matchType, object value)
        {
            FieldName = fieldName;
            MatchType = matchType;
            Value = value;
        }

        public FieldWhereCondition(string fieldName, object value)
            : this(fieldName, QueryMatchType.Equals, value)
        {
        }

        public string FieldName { get; set; }

        public QueryMatchType MatchType { get; set; }

        public object Value { get; set; }

        public override string ToSql(SqlBuildContext context)
        {
            string column = SqlBuildContext.QuoteName(FieldName);
            switch (MatchType)
            {
                case QueryMatchType.IsNull:
                case QueryMatchType.Null:
                    return column + " IS NULL";
                case QueryMatchType.NotNull:
                    return column + " IS NOT NULL";
                case QueryMatchType.FieldToField:
                    return column + " = " + SqlBuildContext.QuoteName(Convert.ToString(Value));
            }
            if (MatchType == QueryMatchType.Equals && context.IsColumnReference(Value))
                return column + " = " + SqlBuildContext.QuoteName((string)Value);
            if (Value == null)
            {
                if (MatchType == QueryMatchType.NotEquals || MatchType == QueryMatchType.NotEqual)
                    return column + " IS NOT NULL";
                return column + " IS NULL";
            }
            if (!(Value is string) && !(Value is byte[]) && Value is IEnumerable)
            {
                List<string> names = new List<string>();
                foreach (object item in (IEnumerable)Value)
                    names.Add(context.AddParameter(context.ToDatabaseValue(FieldName, item, FieldConverter)));
                if (names.Count == 0)
                    return (MatchType == QueryMatchType.NotEquals || MatchType == QueryMatchType.NotEqual) ? "1=1" : "1=0";
                string list = "(" + string.Join(", ", names) + ")";
                return (MatchType == QueryMatchType.NotEquals || MatchType == QueryMatchType.NotEqual)
                    ? column + " NOT IN " + list
                    : column + " IN " + list;
            }
            string parameter = context.AddParameter(context.ToDatabaseValue(FieldName, Value, FieldConverter));
            switch (MatchType)
            {
                case QueryMatchType.NotEquals:
                case QueryMatchType.NotEqual:
                    return column + " <> " + parameter;
                case QueryMatchType.LessThan:
                    return column + " < " + parameter;
                case QueryMatchType.LessThanOrEquals:
                    return column + " <= " + parameter;
                case QueryMatchType.GreaterThan:
                    return column + " > " + parameter;
                case QueryMatchType.GreaterThanOrEquals:
                    return column + " >= " + parameter;
                case QueryMatchType.Like:
                    return column + " LIKE " + parameter;
                case QueryMatchType.StartsWith:
                    return column + " LIKE " + parameter + " || '%'";
                case QueryMatchType.EndsWith:
                    return column + " LIKE '%' || " + parameter;
                case QueryMatchType.Contains:
                    return column + " LIKE '%' || " + parameter + " || '%'";
                default:
                    return column + " = " + parameter;
            }
        }

        public override string ToString()
        {
            return FieldName + " " + MatchType + " " + Value;
        }
    }
}
