// Stand-in helper of the platform's ORM (TorveNor.Data.ORMapper): collects SQL parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// While a statement is turned into SQL: the parameters collected so far, and the entity type
    /// whose columns tell how a compared value is written.
    /// </summary>
    public class SqlBuildContext
    {
        private static readonly Regex identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*$");

        internal SqlBuildContext(ORMTypeInfo entity)
        {
            Entity = entity;
            Parameters = new List<KeyValuePair<string, object>>();
        }

        internal ORMTypeInfo Entity { get; set; }

        /// <summary>While a join's condition is written: the "alias." prefixes whose values name columns.</summary>
        internal string[] ColumnReferencePrefixes { get; set; }

        internal bool IsColumnReference(object value)
        {
            string text = value as string;
            return text != null && ColumnReferencePrefixes != null && ColumnReferencePrefixes.Any(p => text.StartsWith(p, StringComparison.OrdinalIgnoreCase) && text.Length > p.Length && text.IndexOf(' ') < 0);
        }

        internal List<KeyValuePair<string, object>> Parameters { get; private set; }

        internal string AddParameter(object value)
        {
            string name = "@p" + Parameters.Count;
            Parameters.Add(new KeyValuePair<string, object>(name, value ?? DBNull.Value));
            return name;
        }

        /// <summary>A column, or alias.column, quoted; anything else is refused.</summary>
        internal static string QuoteName(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name");
            string[] parts = name.Trim().Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim().Trim('[', ']', '"', '`');
                if (part == "*" && i == parts.Length - 1)
                {
                    parts[i] = part;
                    continue;
                }
                if (!identifier.IsMatch(part))
                    throw new ArgumentException("Not a valid table or column name: " + name);
                parts[i] = "\"" + part + "\"";
            }
            return string.Join(".", parts);
        }

        /// <summary>The value as it is written for the named column.</summary>
        internal object ToDatabaseValue(string fieldName, object value, BaseFieldConverter converter)
        {
            string column = fieldName;
            int dot = column.LastIndexOf('.');
            if (dot >= 0)
                column = column.Substring(dot + 1);
            ORMColumnInfo info = Entity != null ? Entity.FindColumn(column) : null;
            if (converter != null && !(converter is KeyFieldConverter))
                return converter.ToDatabase(value, info != null ? info.MemberType : (value != null ? value.GetType() : typeof(object)));
            if (info != null && value != null && (info.MemberType.IsInstanceOfType(value) || IsNullableOf(info.MemberType, value)))
                return info.ToDatabase(value);
            return ORMTypeInfo.DefaultToDatabase(value, value != null ? value.GetType() : typeof(object));
        }

        private static bool IsNullableOf(Type memberType, object value)
        {
            Type underlying = Nullable.GetUnderlyingType(memberType);
            return underlying != null && underlying.IsInstanceOfType(value);
        }
    }
}
