// Stand-in helper of the platform's ORM (TorveNor.Data.ORMapper): one stored member of an entity type.
using System;
using System.Reflection;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A field or property marked [ORMField] and the column that holds it.</summary>
    internal sealed class ORMColumnInfo
    {
        internal ORMColumnInfo(MemberInfo member, ORMFieldAttribute attribute)
        {
            Member = member;
            Attribute = attribute;
            Name = attribute.GetFieldName(member);
            IsKey = attribute is ORMPrimaryKeyFieldAttribute;
            FieldInfo field = member as FieldInfo;
            PropertyInfo property = member as PropertyInfo;
            MemberType = field != null ? field.FieldType : property.PropertyType;
            if (attribute.Converter != null && typeof(BaseFieldConverter).IsAssignableFrom(attribute.Converter))
                Converter = (BaseFieldConverter)Activator.CreateInstance(attribute.Converter);
            Index = (ORMFieldIndexAttribute)System.Attribute.GetCustomAttribute(member, typeof(ORMFieldIndexAttribute), true);
        }

        /// <summary>A column for an ORMRelationship field: it holds the referred entity's key.</summary>
        internal ORMColumnInfo(FieldInfo relationshipField, string columnName)
        {
            Member = relationshipField;
            Attribute = new ORMFieldAttribute(columnName);
            Name = columnName;
            MemberType = typeof(string);
            IsRelationship = true;
        }

        /// <summary>Whether the column holds the key of an ORMRelationship field.</summary>
        internal bool IsRelationship { get; private set; }

        internal MemberInfo Member { get; private set; }

        internal ORMFieldAttribute Attribute { get; private set; }

        internal string Name { get; private set; }

        internal bool IsKey { get; private set; }

        internal Type MemberType { get; private set; }

        internal BaseFieldConverter Converter { get; private set; }

        internal ORMFieldIndexAttribute Index { get; private set; }

        /// <summary>Whether the key is a number that the database assigns.</summary>
        internal bool IsNumericKey
        {
            get
            {
                Type type = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
                return IsKey && (type == typeof(int) || type == typeof(long));
            }
        }

        internal string SqlType
        {
            get { return Converter != null ? Converter.GetSqlType(MemberType) : ORMTypeInfo.DefaultSqlType(MemberType); }
        }

        internal string ColumnDefinition
        {
            get
            {
                string sql = SqlBuildContext.QuoteName(Name) + " ";
                if (IsNumericKey)
                    return sql + "INTEGER PRIMARY KEY";
                string type = SqlType;
                sql += type;
                if (type == "TEXT")
                    sql += " COLLATE NOCASE";
                if (IsKey)
                    sql += " PRIMARY KEY";
                return sql;
            }
        }

        internal object GetValue(object entity)
        {
            if (IsRelationship)
            {
                IORMRelationshipField relationship = ((FieldInfo)Member).GetValue(entity) as IORMRelationshipField;
                if (relationship == null)
                    return null;
                object loaded = relationship.LoadedValue;
                if (loaded != null)
                {
                    object key = ORMEntityKey.Get(loaded);
                    if (key != null)
                        relationship.Key = key.ToString();
                }
                return relationship.Key;
            }
            FieldInfo field = Member as FieldInfo;
            if (field != null)
                return field.GetValue(entity);
            PropertyInfo property = (PropertyInfo)Member;
            return property.CanRead ? property.GetValue(entity, null) : null;
        }

        internal void SetValue(object entity, object value)
        {
            if (IsRelationship)
            {
                FieldInfo relationshipField = (FieldInfo)Member;
                IORMRelationshipField relationship = relationshipField.GetValue(entity) as IORMRelationshipField;
                if (relationship == null)
                {
                    relationship = (IORMRelationshipField)Activator.CreateInstance(relationshipField.FieldType, Name, ORMRelationshipType.ForeignKey, false);
                    relationshipField.SetValue(entity, relationship);
                }
                relationship.Key = value as string;
                return;
            }
            FieldInfo field = Member as FieldInfo;
            if (field != null)
            {
                field.SetValue(entity, value);
                return;
            }
            PropertyInfo property = (PropertyInfo)Member;
            MethodInfo setter = property.GetSetMethod(true);
            if (setter != null)
                setter.Invoke(entity, new object[] { value });
        }

        internal object ToDatabase(object value)
        {
            if (Converter != null)
                return Converter.ToDatabase(value, MemberType);
            return ORMTypeInfo.DefaultToDatabase(value, MemberType);
        }

        internal object FromDatabase(object value)
        {
            if (Converter != null)
            {
                object converted = Converter.FromDatabase(value is DBNull ? null : value, MemberType);
                if (converted == null && MemberType.IsValueType && Nullable.GetUnderlyingType(MemberType) == null)
                    return Activator.CreateInstance(MemberType);
                return converted;
            }
            return ORMTypeInfo.DefaultFromDatabase(value, MemberType);
        }
    }
}
