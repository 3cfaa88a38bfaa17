// Stand-in helper of the platform's ORM (TorveNor.Data.ORMapper): reads an entity's primary key.
namespace TorveNor.Data.ORMapper
{
    internal static class ORMEntityKey
    {
        internal static object Get(object entity)
        {
            ORMColumnInfo key = ORMTypeInfo.Get(entity.GetType()).Key;
            return key != null ? key.GetValue(entity) : null;
        }
    }
}
