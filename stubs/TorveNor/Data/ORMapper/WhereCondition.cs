// Stand-in for the platform's type TorveNor.Data.ORMapper.WhereCondition.
namespace TorveNor.Data.ORMapper
{
    /// <summary>A condition of a query; it becomes SQL with parameters, never with pasted values.</summary>
    public abstract class WhereCondition
    {
        /// <summary>How the compared value is written; by default as the entity's column writes it.</summary>
        public BaseFieldConverter FieldConverter { get; set; }

        public abstract string ToSql(SqlBuildContext context);
    }
}
