// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMOrderBy.
namespace TorveNor.Data.ORMapper
{
    /// <summary>One sort column of a select.</summary>
    public class ORMOrderBy
    {
        public ORMOrderBy(string fieldName)
            : this(fieldName, ORMResultOrder.Ascending)
        {
        }

        public ORMOrderBy(string fieldName, ORMResultOrder order)
        {
            FieldName = fieldName;
            Order = order;
        }

        public string FieldName { get; set; }

        public ORMResultOrder Order { get; set; }

        internal string ToSql()
        {
            return SqlBuildContext.QuoteName(FieldName) + (Order == ORMResultOrder.Descending ? " DESC" : " ASC");
        }
    }
}
