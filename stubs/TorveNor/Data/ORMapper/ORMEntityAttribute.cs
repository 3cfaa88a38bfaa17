// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMEntityAttribute.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Marks a class whose instances the ORM stores, one table per concrete class. The table is the
    /// given name, else the snake_case of the class name (QueuedFlow: queued_flow).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class ORMEntityAttribute : Attribute
    {
        public ORMEntityAttribute()
        {
        }

        public ORMEntityAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }

        public ORMCachePolicy CachePolicy { get; set; }

        /// <summary>The table's earlier name; kept for reference, the stand-in does not rename tables.</summary>
        public string OldName { get; set; }

        public bool OldNameWasDefault { get; set; }

        /// <summary>The attribute of a type (its own or inherited), or a default one.</summary>
        public static ORMEntityAttribute Of(Type type)
        {
            ORMEntityAttribute attribute = (ORMEntityAttribute)GetCustomAttribute(type, typeof(ORMEntityAttribute), true);
            return attribute ?? new ORMEntityAttribute();
        }

        /// <summary>The table that holds the rows of the given type.</summary>
        public string GetTableName(Type type)
        {
            return ORMTypeInfo.Get(type).TableName;
        }

        /// <summary>The key column of the given type's table, or null (093).</summary>
        public string GetKeyName(Type type)
        {
            ORMColumnInfo key = ORMTypeInfo.Get(type).Key;
            return key == null ? null : key.Name;
        }
    }
}
