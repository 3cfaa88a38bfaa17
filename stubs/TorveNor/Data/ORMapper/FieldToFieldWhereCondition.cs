// Stand-in for the platform's type TorveNor.Data.ORMapper.FieldToFieldWhereCondition.
namespace TorveNor.Data.ORMapper
{
    /// <summary>Compares two columns (alias.column), as in a join.</summary>
    public class FieldToFieldWhereCondition : WhereCondition
    {
        public FieldToFieldWhereCondition(string fieldName, string otherFieldName)
            : this(fieldName, otherFieldName, QueryMatchType.Equals)
        {
        }

        public FieldToFieldWhereCondition(string fieldName, string otherFieldName, QueryMatchType matchType)
        {
            FieldName = fieldName;
            OtherFieldName = otherFieldName;
            MatchType = matchType;
        }

        public string FieldName { get; set; }

        public string OtherFieldName { get; set; }

        public QueryMatchType MatchType { get; set; }

        public override string ToSql(SqlBuildContext context)
        {
            string left = SqlBuildContext.QuoteName(FieldName);
            string right = SqlBuildContext.QuoteName(OtherFieldName);
            switch (MatchType)
            {
                case QueryMatchType.NotEquals:
                case QueryMatchType.NotEqual:
                    return left + " <> " + right;
                case QueryMatchType.LessThan:
                    return left + " < " + right;
                case QueryMatchType.LessThanOrEquals:
                    return left + " <= " + right;
                case QueryMatchType.GreaterThan:
                    return left + " > " + right;
                case QueryMatchType.GreaterThanOrEquals:
                    return left + " >= " + right;
                default:
                    return left + " = " + right;
            }
        }
    }
}
