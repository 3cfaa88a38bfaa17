// Stand-in helper of the platform's ORM (TorveNor.Data.ORMapper): how an entity type maps to a table.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// The table of an entity type and its columns: every [ORMField] member of the type and of its
    /// base types (a column named twice is taken from the most derived type).
    /// </summary>
    internal sealed class ORMTypeInfo
    {
        private static readonly ConcurrentDictionary<Type, ORMTypeInfo> infos = new ConcurrentDictionary<Type, ORMTypeInfo>();
        private static readonly ConcurrentDictionary<Type, Type[]> concreteTypes = new ConcurrentDictionary<Type, Type[]>();
        private static readonly object scanLock = new object();
        private static int scannedAssemblyCount = -1;
        private static Type[] entityTypes = new Type[0];
        private static readonly Dictionary<Assembly, Type[]> entityTypesByAssembly = new Dictionary<Assembly, Type[]>();

        [ThreadStatic]
        private static HashSet<Type> building;

        private ORMTypeInfo(Type type, bool withRelationships)
        {
            Type = type;
            ORMEntityAttribute own = (ORMEntityAttribute)type.GetCustomAttributes(typeof(ORMEntityAttribute), false).FirstOrDefault();
            TableName = own != null && !string.IsNullOrEmpty(own.TableName) ? own.TableName : ToSnakeCase(type.Name);
            Columns = new List<ORMColumnInfo>();
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (Type level = type; level != null && level != typeof(object); level = level.BaseType)
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                IEnumerable<MemberInfo> members = level.GetFields(flags).Cast<MemberInfo>().Concat(level.GetProperties(flags));
                foreach (MemberInfo member in members)
                {
                    ORMFieldAttribute attribute = ORMFieldAttribute.Of(member);
                    if (attribute == null)
                        continue;
                    ORMColumnInfo column = new ORMColumnInfo(member, attribute);
                    if (!names.Add(column.Name))
                        continue;
                    Columns.Add(column);
                }
            }
            Key = Columns.FirstOrDefault(c => c.IsKey);
            OneToManyFields = new List<FieldInfo>();
            if (withRelationships)
                AddRelationships(type, names);
        }

        /// <summary>The ORMOneToManyRelationship fields of the type.</summary>
        internal List<FieldInfo> OneToManyFields { get; private set; }

        /// <summary>
        /// ORMRelationship fields become columns named by their ColumnName (read from a new
        /// instance, as the entity's own code makes them); ORMOneToManyRelationship fields are kept
        /// to give them the owner's key.
        /// </summary>
        private void AddRelationships(Type type, HashSet<string> names)
        {
            List<FieldInfo> relationshipFields = new List<FieldInfo>();
            for (Type level = type; level != null && level != typeof(object); level = level.BaseType)
            {
                foreach (FieldInfo field in level.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(IORMRelationshipField).IsAssignableFrom(field.FieldType))
                        relationshipFields.Add(field);
                    else if (typeof(IORMOneToManyField).IsAssignableFrom(field.FieldType))
                        OneToManyFields.Add(field);
                }
            }
            if (relationshipFields.Count == 0 || type.IsAbstract || type.ContainsGenericParameters)
                return;
            object prototype;
            try
            {
                prototype = CreateInstance();
            }
            catch (Exception)
            {
                return;
            }
            foreach (FieldInfo field in relationshipFields)
            {
                IORMRelationshipField relationship = field.GetValue(prototype) as IORMRelationshipField;
                if (relationship == null || string.IsNullOrEmpty(relationship.ColumnName) || !names.Add(relationship.ColumnName))
                    continue;
                Columns.Add(new ORMColumnInfo(field, relationship.ColumnName));
            }
        }

        internal Type Type { get; private set; }

        internal string TableName { get; private set; }

        internal List<ORMColumnInfo> Columns { get; private set; }

        internal ORMColumnInfo Key { get; private set; }

        internal static ORMTypeInfo Get(Type type)
        {
            ORMTypeInfo info;
            if (infos.TryGetValue(type, out info))
                return info;
            if (building == null)
                building = new HashSet<Type>();
            // The constructor of an entity made to read its relationships may use the ORM itself.
            if (building.Contains(type))
                return new ORMTypeInfo(type, false);
            building.Add(type);
            try
            {
                info = new ORMTypeInfo(type, true);
            }
            finally
            {
                building.Remove(type);
            }
            return infos.GetOrAdd(type, info);
        }

        internal ORMColumnInfo FindColumn(string name)
        {
            return Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal object CreateInstance()
        {
            ConstructorInfo constructor = Type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (constructor != null)
                return constructor.Invoke(null);
            return FormatterServices.GetUninitializedObject(Type);
        }

        /// <summary>queuedByFlowTrackingId: queued_by_flow_tracking_id; _name: name; HL7Interface: hl7_interface.</summary>
        internal static string ToSnakeCase(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            int tick = name.IndexOf('`');
            if (tick > 0)
                name = name.Substring(0, tick);
            name = name.TrimStart('_');
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (char.IsUpper(c))
                {
                    if (i > 0 && name[i - 1] != '_')
                    {
                        char previous = name[i - 1];
                        bool nextIsLower = i + 1 < name.Length && char.IsLower(name[i + 1]);
                        if (char.IsLower(previous) || char.IsDigit(previous) || (char.IsUpper(previous) && nextIsLower))
                            result.Append('_');
                    }
                    result.Append(char.ToLowerInvariant(c));
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        internal static bool IsEntityType(Type type)
        {
            return typeof(IORMEntity).IsAssignableFrom(type) || type.GetCustomAttributes(typeof(ORMEntityAttribute), true).Length > 0;
        }

        /// <summary>All loaded entity classes that can be made (not abstract, not open generic).</summary>
        internal static Type[] AllEntityTypes()
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();
            lock (scanLock)
            {
                if (assemblies.Length != scannedAssemblyCount)
                {
                    foreach (Assembly assembly in assemblies)
                    {
                        if (!entityTypesByAssembly.ContainsKey(assembly))
                            entityTypesByAssembly[assembly] = EntityTypesIn(assembly);
                    }
                    // The compiled code buckets first, newest first: a bucket type compiled again
                    // is read as its newest compile.
                    entityTypes = TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.LoadedAssembliesNewestBucketsFirst()
                        .Where(a => entityTypesByAssembly.ContainsKey(a)).SelectMany(a => entityTypesByAssembly[a]).ToArray();
                    scannedAssemblyCount = assemblies.Length;
                    concreteTypes.Clear();
                }
                return entityTypes;
            }
        }

        private static Type[] EntityTypesIn(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            catch (Exception)
            {
                return new Type[0];
            }
            List<Type> found = new List<Type>();
            foreach (Type type in types)
            {
                try
                {
                    if (type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && IsEntityType(type))
                        found.Add(type);
                }
                catch (Exception)
                {
                    // a type whose attributes or bases can't be loaded is not an entity here
                }
            }
            return found.ToArray();
        }

        /// <summary>
        /// The entity classes whose rows a fetch of the given type returns: the type itself when it
        /// can be made, and the loaded classes that derive from it, one per table.
        /// </summary>
        internal static Type[] ConcreteTypesFor(Type type)
        {
            Type[] all = AllEntityTypes();
            return concreteTypes.GetOrAdd(type, t =>
            {
                List<Type> result = new List<Type>();
                if (t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                    result.Add(t);
                foreach (Type candidate in all)
                {
                    if (candidate != t && t.IsAssignableFrom(candidate))
                        result.Add(candidate);
                }
                HashSet<string> tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                return result.Where(c => tables.Add(Get(c).TableName)).ToArray();
            });
        }

        /// <summary>The loaded entity class stored in a table, if any.</summary>
        internal static ORMTypeInfo FindByTable(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
                return null;
            ORMTypeInfo known = infos.Values.FirstOrDefault(i => string.Equals(i.TableName, tableName, StringComparison.OrdinalIgnoreCase));
            if (known != null)
                return known;
            foreach (Type type in AllEntityTypes())
            {
                ORMTypeInfo info = Get(type);
                if (string.Equals(info.TableName, tableName, StringComparison.OrdinalIgnoreCase))
                    return info;
            }
            return null;
        }

        internal static string DefaultSqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(char) || type == typeof(Guid))
                return "TEXT";
            if (type == typeof(bool))
                return "BOOLEAN";
            if (type.IsEnum || type == typeof(int) || type == typeof(uint))
                return "INT";
            if (type == typeof(short) || type == typeof(ushort))
                return "SMALLINT";
            if (type == typeof(byte) || type == typeof(sbyte))
                return "TINYINT";
            if (type == typeof(long) || type == typeof(ulong) || type == typeof(TimeSpan))
                return "BIGINT";
            if (type == typeof(float))
                return "REAL";
            if (type == typeof(double))
                return "DOUBLE";
            if (type == typeof(decimal))
                return "DECIMAL";
            if (type == typeof(DateTime) || type == typeof(TorveNor.Data.DataTypes.Date))
                return "DATETIME";
            if (type == typeof(byte[]))
                return "BLOB";
            return "TEXT";
        }

        internal static object DefaultToDatabase(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is Enum)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is TimeSpan)
                return ((TimeSpan)value).Ticks;
            if (value is Guid || value is char)
                return value.ToString();
            if (value is DateTimeOffset)
                return ((DateTimeOffset)value).UtcDateTime;
            if (value is TorveNor.Data.DataTypes.Date)
                return ((TorveNor.Data.DataTypes.Date)value).Value;
            if (value is string || value is bool || value is DateTime || value is byte[] || value is decimal || value.GetType().IsPrimitive)
                return value;
            if (value is Type)
                return ((Type)value).AssemblyQualifiedName;
            return SerializeToXml(value);
        }

        internal static object DefaultFromDatabase(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value) && !(target == typeof(object) && value is string && LooksSerialized((string)value)))
                return value;
            CultureInfo invariant = CultureInfo.InvariantCulture;
            if (target.IsEnum)
            {
                if (value is string)
                {
                    long number;
                    if (long.TryParse((string)value, out number))
                        return Enum.ToObject(target, number);
                    return Enum.Parse(target, (string)value, true);
                }
                return Enum.ToObject(target, Convert.ToInt64(value, invariant));
            }
            if (target == typeof(bool))
            {
                if (value is string)
                {
                    string text = ((string)value).Trim();
                    return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                }
                return Convert.ToInt64(value, invariant) != 0;
            }
            if (target == typeof(DateTime))
            {
                if (value is string)
                    return DateTime.Parse((string)value, invariant, DateTimeStyles.AllowWhiteSpaces);
                return Convert.ToDateTime(value, invariant);
            }
            if (target == typeof(DateTimeOffset))
                return new DateTimeOffset((DateTime)DefaultFromDatabase(value, typeof(DateTime)));
            if (target == typeof(TorveNor.Data.DataTypes.Date))
                return new TorveNor.Data.DataTypes.Date((DateTime)DefaultFromDatabase(value, typeof(DateTime)));
            if (target == typeof(TimeSpan))
            {
                if (value is string)
                    return TimeSpan.Parse((string)value, invariant);
                return TimeSpan.FromTicks(Convert.ToInt64(value, invariant));
            }
            if (target == typeof(Guid))
                return new Guid(Convert.ToString(value, invariant));
            if (target == typeof(char))
            {
                string text = Convert.ToString(value, invariant);
                return text.Length > 0 ? text[0] : '\0';
            }
            if (target == typeof(string))
            {
                if (value is DateTime)
                    return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", invariant);
                return Convert.ToString(value, invariant);
            }
            if (target == typeof(byte[]) && value is string)
                return Encoding.UTF8.GetBytes((string)value);
            if (target == typeof(Type) && value is string)
                return Type.GetType((string)value, false);
            if (typeof(IConvertible).IsAssignableFrom(target) && value is IConvertible)
                return Convert.ChangeType(value, target, invariant);
            if (value is string)
                return DeserializeFromXml((string)value, type);
            return value;
        }

        private static bool LooksSerialized(string text)
        {
            return text.StartsWith(SerializedMarker, StringComparison.Ordinal);
        }

        private const string SerializedMarker = "#type:";

        /// <summary>The object as XML (data contract serialization), its type named on the first line.</summary>
        internal static string SerializeToXml(object value)
        {
            if (value == null)
                return null;
            Type type = value.GetType();
            DataContractSerializer serializer = new DataContractSerializer(type);
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                serializer.WriteObject(writer, value);
            }
            return SerializedMarker + type.FullName + ", " + type.Assembly.GetName().Name + "\n" + xml;
        }

        internal static object DeserializeFromXml(string text, Type declaredType)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            Type type = declaredType;
            string xml = text;
            if (text.StartsWith(SerializedMarker, StringComparison.Ordinal))
            {
                int end = text.IndexOf('\n');
                string typeName = text.Substring(SerializedMarker.Length, end - SerializedMarker.Length);
                xml = text.Substring(end + 1);
                Type named = FindType(typeName);
                if (named != null)
                    type = named;
            }
            if (type == typeof(string))
                return xml;
            DataContractSerializer serializer = new DataContractSerializer(type);
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                return serializer.ReadObject(reader);
            }
        }

        private static Type FindType(string assemblyQualifiedName)
        {
            Type type = Type.GetType(assemblyQualifiedName, false);
            if (type != null)
                return type;
            string fullName = assemblyQualifiedName.Split(',')[0].Trim();
            foreach (Assembly assembly in TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketHelper.LoadedAssembliesNewestBucketsFirst())
            {
                type = assembly.GetType(fullName, false);
                if (type != null)
                    return type;
            }
            return null;
        }
    }
}
