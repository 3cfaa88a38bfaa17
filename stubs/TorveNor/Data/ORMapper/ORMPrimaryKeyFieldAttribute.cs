// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMPrimaryKeyFieldAttribute.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// The column that identifies a row. A string key that is empty when the entity is stored gets
    /// a new Guid string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class ORMPrimaryKeyFieldAttribute : ORMFieldAttribute
    {
        public ORMPrimaryKeyFieldAttribute()
        {
        }

        public ORMPrimaryKeyFieldAttribute(string fieldName)
            : base(fieldName)
        {
        }

        public ORMPrimaryKeyFieldAttribute(string fieldName, Type converter)
            : base(fieldName, converter)
        {
        }

        public ORMPrimaryKeyFieldAttribute(Type converter)
            : base(converter)
        {
        }

        /// <summary>The field or property that holds the primary key of an entity type, or null.</summary>
        public static System.Reflection.MemberInfo GetPrimaryKeyPropertyInfo(Type type)
        {
            ORMColumnInfo key = ORMTypeInfo.Get(type).Key;
            return key != null ? key.Member : null;
        }

        /// <summary>The primary key of an entity as text, or null (no key, or <paramref name="throwIfMissing"/> false and none set).</summary>
        public static string GetKeyOnObject(object entity)
        {
            return GetKeyOnObject(entity, false);
        }

        public static string GetKeyOnObject(object entity, bool throwIfMissing)
        {
            object key = entity == null ? null : ORMEntityKey.Get(entity);
            if (key == null && throwIfMissing)
                throw new InvalidOperationException("The entity has no primary key value.");
            return key != null ? key.ToString() : null;
        }

        /// <summary>The primary key attribute of an entity type, or null.</summary>
        public static ORMPrimaryKeyFieldAttribute GetPrimaryKeyAttribute(Type type)
        {
            ORMColumnInfo key = ORMTypeInfo.Get(type).Key;
            return key != null ? (ORMPrimaryKeyFieldAttribute)key.Attribute : null;
        }
    }
}
