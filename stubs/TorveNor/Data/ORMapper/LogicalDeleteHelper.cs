// Stand-in for the platform's type TorveNor.Data.ORMapper.LogicalDeleteHelper.
namespace TorveNor.Data.ORMapper
{
    /// <summary>Conditions on the "deleted" column of entities that are deleted by marking them.</summary>
    public static class LogicalDeleteHelper
    {
        /// <summary>Rows not marked deleted (deleted false or null).</summary>
        public static AbstractWhereSet GetDeletedWhere()
        {
            return GetDeletedWhere(null);
        }

        /// <summary>Rows of the table with this alias (or the main table, for null) not marked deleted.</summary>
        public static AbstractWhereSet GetDeletedWhere(string tableAlias)
        {
            string column = string.IsNullOrEmpty(tableAlias) ? "deleted" : tableAlias + ".deleted";
            return new OrWhereSet(
                new FieldWhereCondition(column, QueryMatchType.Equals, false),
                new FieldWhereCondition(column, QueryMatchType.IsNull, null));
        }
    }
}
