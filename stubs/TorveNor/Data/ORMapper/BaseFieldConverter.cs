// Stand-in for the platform's field converter base of TorveNor.Data.ORMapper.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Decides the column type of a member and how its value is written to and read from the
    /// database. The plain converter keeps the ORM's own mapping for the member's type.
    /// </summary>
    public abstract class BaseFieldConverter
    {
        public virtual string GetSqlType(Type memberType)
        {
            return ORMTypeInfo.DefaultSqlType(memberType);
        }

        public virtual object ToDatabase(object value, Type memberType)
        {
            return ORMTypeInfo.DefaultToDatabase(value, memberType);
        }

        public virtual object FromDatabase(object value, Type memberType)
        {
            return ORMTypeInfo.DefaultFromDatabase(value, memberType);
        }
    }
}
