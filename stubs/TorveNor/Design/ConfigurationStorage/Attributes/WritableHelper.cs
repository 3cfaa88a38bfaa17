// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using TorveNor.Design.ConfigurationStorage.DataGraph;

namespace TorveNor.Design.ConfigurationStorage.Attributes
{
    /// <summary>
    /// Writes an object graph to bytes and reads it back (XML). An object whose class or base
    /// classes mark members [WritableValue] is written by those members; any other object by all
    /// of its instance fields. Shared and circular references are kept. Types are found again by
    /// name among the loaded assemblies, those compiled at run time included.
    /// </summary>
    public static class WritableHelper
    {
        /// <summary>Whether values of the type are written this way (the type is [Writable]).</summary>
        public static bool IsWritable(Type type)
        {
            return type != null && Attribute.IsDefined(type, typeof(WritableAttribute), true);
        }

        public static byte[] Write(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CheckCharacters = false }))
                {
                    writer.WriteStartElement("graph");
                    new GraphWriter(writer).WriteValue(value);
                    writer.WriteEndElement();
                }
                return stream.ToArray();
            }
        }

        public static object Read(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            using (XmlReader reader = XmlReader.Create(new MemoryStream(data), new XmlReaderSettings { CheckCharacters = false }))
            {
                reader.MoveToContent();
                XmlElementReader root = XmlElementReader.Load(reader);
                GraphReader graph = new GraphReader();
                object value = graph.ReadValue(root.Children.FirstOrDefault());
                graph.Complete();
                return value;
            }
        }

        public static object Read(byte[] data, ReferenceUpdatePolicy policy)
        {
            return Read(data);
        }

        public static T Read<T>(byte[] data)
        {
            return (T)Read(data);
        }

        public static T Read<T>(byte[] data, ReferenceUpdatePolicy policy)
        {
            return (T)Read(data);
        }

        /// <summary>The members that are written for a type, each as a field or a property.</summary>
        internal static MemberInfo[] GetWrittenMembers(Type type)
        {
            List<MemberInfo> marked = new List<MemberInfo>();
            List<MemberInfo> fields = new List<MemberInfo>();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo field in t.GetFields(flags))
                {
                    if (field.IsDefined(typeof(WritableValueAttribute), true))
                    {
                        marked.Add(field);
                    }
                    else if (!field.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(field.FieldType) && !field.IsInitOnly)
                    {
                        fields.Add(field);
                    }
                }
                foreach (PropertyInfo property in t.GetProperties(flags))
                {
                    if (property.IsDefined(typeof(WritableValueAttribute), true) && property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    {
                        marked.Add(property);
                    }
                }
            }
            return marked.Count > 0 ? marked.ToArray() : fields.ToArray();
        }

        internal static string MemberKey(MemberInfo member)
        {
            return member.DeclaringType.Name + "." + member.Name;
        }

        internal static Type GetMemberType(MemberInfo member)
        {
            FieldInfo field = member as FieldInfo;
            return field != null ? field.FieldType : ((PropertyInfo)member).PropertyType;
        }

        internal static object GetMemberValue(MemberInfo member, object target)
        {
            FieldInfo field = member as FieldInfo;
            return field != null ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target, null);
        }

        internal static void SetMemberValue(MemberInfo member, object target, object value)
        {
            FieldInfo field = member as FieldInfo;
            if (field != null)
            {
                field.SetValue(target, value);
            }
            else
            {
                ((PropertyInfo)member).SetValue(target, value, null);
            }
        }

        internal static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(DateTimeOffset);
        }

        internal static string TypeName(Type type)
        {
            return type.AssemblyQualifiedName;
        }

        /// <summary>Finds a type by the name written for it, among the loaded assemblies first.</summary>
        internal static Type FindType(string name)
        {
            Type type = Type.GetType(name,
                assemblyName =>
                {
                    Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().LastOrDefault(a => a.GetName().Name == assemblyName.Name);
                    if (loaded != null)
                    {
                        return loaded;
                    }
                    try
                    {
                        return Assembly.Load(assemblyName);
                    }
                    catch (IOException)
                    {
                        return null;
                    }
                },
                (assembly, typeName, ignoreCase) =>
                {
                    Type found = assembly == null ? null : assembly.GetType(typeName, false, ignoreCase);
                    return found ?? Enumerable.Reverse(AppDomain.CurrentDomain.GetAssemblies()).Select(a => a.GetType(typeName, false, ignoreCase)).FirstOrDefault(t => t != null);
                },
                false);
            if (type == null)
            {
                throw new SerializationException("Type not found: " + name);
            }
            return type;
        }

        private class GraphWriter
        {
            private readonly XmlWriter writer;
            private readonly Dictionary<object, int> ids = new Dictionary<object, int>(new ReferenceComparer());

            public GraphWriter(XmlWriter writer)
            {
                this.writer = writer;
            }

            public void WriteValue(object value)
            {
                if (value == null)
                {
                    writer.WriteStartElement("n");
                    writer.WriteEndElement();
                    return;
                }
                Type type = value.GetType();
                if (IsSimple(type))
                {
                    writer.WriteStartElement("v");
                    writer.WriteAttributeString("t", TypeName(type));
                    writer.WriteString(ToText(value));
                    writer.WriteEndElement();
                    return;
                }
                if (value is byte[])
                {
                    writer.WriteStartElement("b");
                    writer.WriteString(Convert.ToBase64String((byte[])value));
                    writer.WriteEndElement();
                    return;
                }
                if (value is Type)
                {
                    writer.WriteStartElement("type");
                    writer.WriteString(TypeName((Type)value));
                    writer.WriteEndElement();
                    return;
                }

                int id;
                if (!type.IsValueType && ids.TryGetValue(value, out id))
                {
                    writer.WriteStartElement("r");
                    writer.WriteAttributeString("id", id.ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                    return;
                }
                id = ids.Count + 1;
                if (!type.IsValueType)
                {
                    ids[value] = id;
                }

                if (type.IsArray)
                {
                    writer.WriteStartElement("a");
                    WriteHeader(type, id);
                    foreach (object item in (Array)value)
                    {
                        WriteValue(item);
                    }
                    writer.WriteEndElement();
                    return;
                }
                if (value is IDictionary)
                {
                    writer.WriteStartElement("d");
                    WriteHeader(type, id);
                    foreach (DictionaryEntry entry in (IDictionary)value)
                    {
                        writer.WriteStartElement("e");
                        WriteValue(entry.Key);
                        WriteValue(entry.Value);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    return;
                }
                if (value is IList && type.IsGenericType)
                {
                    writer.WriteStartElement("l");
                    WriteHeader(type, id);
                    foreach (object item in (IList)value)
                    {
                        WriteValue(item);
                    }
                    writer.WriteEndElement();
                    return;
                }

                IBeforeWrite beforeWrite = value as IBeforeWrite;
                if (beforeWrite != null)
                {
                    beforeWrite.BeforeWrite();
                }
                writer.WriteStartElement("o");
                WriteHeader(type, id);
                foreach (MemberInfo member in GetWrittenMembers(type))
                {
                    writer.WriteStartElement("m");
                    writer.WriteAttributeString("n", MemberKey(member));
                    WriteValue(GetMemberValue(member, value));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            private void WriteHeader(Type type, int id)
            {
                writer.WriteAttributeString("t", TypeName(type));
                writer.WriteAttributeString("id", id.ToString(CultureInfo.InvariantCulture));
            }

            private static string ToText(object value)
            {
                if (value is DateTime)
                {
                    return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
                }
                if (value is DateTimeOffset)
                {
                    return ((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture);
                }
                if (value is TimeSpan)
                {
                    return ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture);
                }
                if (value is double)
                {
                    return ((double)value).ToString("R", CultureInfo.InvariantCulture);
                }
                if (value is float)
                {
                    return ((float)value).ToString("R", CultureInfo.InvariantCulture);
                }
                if (value is char)
                {
                    return ((int)(char)value).ToString(CultureInfo.InvariantCulture);
                }
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private class GraphReader
        {
            private readonly Dictionary<string, object> ids = new Dictionary<string, object>();
            private readonly List<IReadComplete> readComplete = new List<IReadComplete>();

            public object ReadValue(XmlElementReader element)
            {
                if (element == null || element.Name == "n")
                {
                    return null;
                }
                switch (element.Name)
                {
                    case "v":
                        return FromText(FindType(element.Attribute("t")), element.Text);
                    case "b":
                        return Convert.FromBase64String(element.Text ?? "");
                    case "type":
                        return FindType(element.Text);
                    case "r":
                        return ids[element.Attribute("id")];
                }

                Type type = FindType(element.Attribute("t"));
                string id = element.Attribute("id");
                switch (element.Name)
                {
                    case "a":
                    {
                        Array array = Array.CreateInstance(type.GetElementType(), element.Children.Count);
                        ids[id] = array;
                        for (int i = 0; i < element.Children.Count; i++)
                        {
                            array.SetValue(ReadValue(element.Children[i]), i);
                        }
                        return array;
                    }
                    case "d":
                    {
                        IDictionary dictionary = (IDictionary)Activator.CreateInstance(type, true);
                        ids[id] = dictionary;
                        foreach (XmlElementReader entry in element.Children)
                        {
                            dictionary[ReadValue(entry.Children[0])] = ReadValue(entry.Children[1]);
                        }
                        return dictionary;
                    }
                    case "l":
                    {
                        IList list = (IList)Activator.CreateInstance(type, true);
                        ids[id] = list;
                        foreach (XmlElementReader item in element.Children)
                        {
                            list.Add(ReadValue(item));
                        }
                        return list;
                    }
                }

                object value = Create(type);
                if (!type.IsValueType)
                {
                    ids[id] = value;
                }
                Dictionary<string, MemberInfo> members = GetWrittenMembers(type).GroupBy(MemberKey).ToDictionary(g => g.Key, g => g.First());
                foreach (XmlElementReader memberElement in element.Children)
                {
                    MemberInfo member;
                    if (members.TryGetValue(memberElement.Attribute("n"), out member))
                    {
                        object memberValue = ReadValue(memberElement.Children.FirstOrDefault());
                        Type memberType = GetMemberType(member);
                        if (memberValue != null && !memberType.IsInstanceOfType(memberValue) && memberValue is IConvertible)
                        {
                            Type target = Nullable.GetUnderlyingType(memberType) ?? memberType;
                            memberValue = target.IsEnum ? Enum.ToObject(target, memberValue) : Convert.ChangeType(memberValue, target, CultureInfo.InvariantCulture);
                        }
                        SetMemberValue(member, value, memberValue);
                    }
                }
                IReadComplete complete = value as IReadComplete;
                if (complete != null)
                {
                    readComplete.Add(complete);
                }
                return value;
            }

            /// <summary>Tells each object read that the whole graph is in place, innermost first.</summary>
            public void Complete()
            {
                foreach (IReadComplete complete in readComplete)
                {
                    complete.ReadComplete();
                }
            }

            private static object Create(Type type)
            {
                if (type.IsValueType)
                {
                    return Activator.CreateInstance(type);
                }
                ConstructorInfo constructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                return constructor != null ? constructor.Invoke(null) : FormatterServices.GetUninitializedObject(type);
            }

            private static object FromText(Type type, string text)
            {
                text = text ?? "";
                if (type == typeof(string))
                {
                    return text;
                }
                if (type.IsEnum)
                {
                    return Enum.Parse(type, text);
                }
                if (type == typeof(DateTime))
                {
                    return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                }
                if (type == typeof(DateTimeOffset))
                {
                    return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                }
                if (type == typeof(TimeSpan))
                {
                    return TimeSpan.ParseExact(text, "c", CultureInfo.InvariantCulture);
                }
                if (type == typeof(Guid))
                {
                    return new Guid(text);
                }
                if (type == typeof(char))
                {
                    return (char)int.Parse(text, CultureInfo.InvariantCulture);
                }
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }

        /// <summary>An element read into memory: its name, attributes, text and child elements.</summary>
        private class XmlElementReader
        {
            private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

            public string Name { get; private set; }

            public string Text { get; private set; }

            public List<XmlElementReader> Children { get; private set; }

            public string Attribute(string name)
            {
                string value;
                return attributes.TryGetValue(name, out value) ? value : null;
            }

            public static XmlElementReader Load(XmlReader reader)
            {
                XmlElementReader element = new XmlElementReader { Name = reader.LocalName, Children = new List<XmlElementReader>() };
                bool empty = reader.IsEmptyElement;
                if (reader.MoveToFirstAttribute())
                {
                    do
                    {
                        element.attributes[reader.LocalName] = reader.Value;
                    }
                    while (reader.MoveToNextAttribute());
                    reader.MoveToElement();
                }
                reader.Read();
                if (empty)
                {
                    return element;
                }
                StringBuilder text = new StringBuilder();
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        element.Children.Add(Load(reader));
                    }
                    else
                    {
                        if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA || reader.NodeType == XmlNodeType.SignificantWhitespace || reader.NodeType == XmlNodeType.Whitespace)
                        {
                            text.Append(reader.Value);
                        }
                        reader.Read();
                    }
                }
                reader.Read();
                element.Text = text.ToString();
                return element;
            }
        }
    }
}
