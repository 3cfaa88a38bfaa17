// Stand-in for the platform's statement base of TorveNor.Data.ORMapper.
namespace TorveNor.Data.ORMapper
{
    /// <summary>A statement the ORM runs against the platform database.</summary>
    public abstract class SqlStatement
    {
        public abstract string ToSql(SqlBuildContext context);
    }
}
