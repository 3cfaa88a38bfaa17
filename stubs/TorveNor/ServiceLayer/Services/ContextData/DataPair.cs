// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ContextData.DataPair.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace TorveNor.ServiceLayer.Services.ContextData
{
    /// <summary>One named value of flow or service data.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.ContextData")]
    [KnownType("GetKnownTypes")]
    public class DataPair
    {
        private static Type[] knownTypes;

        public DataPair()
        {
        }

        public DataPair(string name)
        {
            Name = name;
        }

        public DataPair(string name, object outputValue)
        {
            Name = name;
            OutputValue = outputValue;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public object OutputValue { get; set; }

        /// <summary>The value named <paramref name="name"/> among the pairs, or the type's default.</summary>
        public static T GetValue<T>(DataPair[] pairs, string name)
        {
            DataPair pair = pairs == null ? null : pairs.FirstOrDefault(p => p.Name == name);
            return pair == null || pair.OutputValue == null ? default(T) : (T)pair.OutputValue;
        }

        public override string ToString()
        {
            return Name + " = " + OutputValue;
        }

        // Adds the type and each type that its known types name, followed through (its base types'
        // too, as the serializer follows them), by contract name: false where two share a name.
        private static bool Reach(Type type, Dictionary<XmlQualifiedName, Type> reached, Dictionary<Type, Type[]> provided)
        {
            XmlQualifiedName name = new XsdDataContractExporter().GetSchemaTypeName(type);
            Type present;
            if (reached.TryGetValue(name, out present))
                return present == type;
            reached.Add(name, type);
            for (Type t = type; t != null; t = t.BaseType)
                foreach (KnownTypeAttribute known in t.GetCustomAttributes(typeof(KnownTypeAttribute), false))
                {
                    Type[] types = known.MethodName == null ? new[] { known.Type } : t == typeof(DataPair) ? new Type[0] : null;
                    if (types == null && !provided.TryGetValue(t, out types))
                        provided[t] = types = ((IEnumerable<Type>)t.GetMethod(known.MethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null)).ToArray();
                    if (!types.All(k => Reach(k, reached, provided)))
                        return false;
                }
            return true;
        }

        private static bool IsReferenceAsBase(Type type)
        {
            DataContractAttribute own = (DataContractAttribute)Attribute.GetCustomAttribute(type, typeof(DataContractAttribute), false);
            for (Type b = type.BaseType; b != null; b = b.BaseType)
            {
                DataContractAttribute inherited = (DataContractAttribute)Attribute.GetCustomAttribute(b, typeof(DataContractAttribute), false);
                if (inherited != null)
                    return inherited.IsReference == own.IsReference;
            }
            return true;
        }

        private static bool Keep(Type type, Dictionary<XmlQualifiedName, Type> kept, Dictionary<Type, Type[]> provided)
        {
            Dictionary<XmlQualifiedName, Type> reached = new Dictionary<XmlQualifiedName, Type>();
            Type other;
            if (!Reach(type, reached, provided) || type.IsClass && !Reach(type.MakeArrayType(), reached, provided)
                || reached.Any(r => kept.TryGetValue(r.Key, out other) && other != r.Value))
                return false;
            foreach (KeyValuePair<XmlQualifiedName, Type> r in reached)
                kept[r.Key] = r.Value;
            return true;
        }

        // A value may be any data contract of the loaded modules, or an array of simple values.
        private static IEnumerable<Type> GetKnownTypes()
        {
            if (knownTypes == null)
            {
                Dictionary<XmlQualifiedName, Type> kept = new Dictionary<XmlQualifiedName, Type>();
                Dictionary<Type, Type[]> provided = new Dictionary<Type, Type[]>();
                Type[] simple = { typeof(string), typeof(int), typeof(long), typeof(bool), typeof(double), typeof(decimal), typeof(DateTime), typeof(Guid), typeof(byte) };
                string platform = typeof(DataPair).Assembly.GetName().Name;
                knownTypes = simple.Select(t => t.MakeArrayType())
                    .Concat(AppDomain.CurrentDomain.GetAssemblies()
                        .Where(a => !a.IsDynamic && (a.GetName().Name == platform || a.GetReferencedAssemblies().Any(r => r.Name == platform)))
                        .SelectMany(a =>
                        {
                            try { return a.GetTypes(); }
                            catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                        })
                        .Where(t => (t.IsClass || t.IsEnum) && !t.ContainsGenericParameters && t.IsDefined(typeof(DataContractAttribute), false))
                        // A contract the serializer refuses (IsReference unlike its base's: two of
                        // 047's HL7 groups) would make every DataPair fail: it is left out.
                        .Where(t => t.IsEnum || IsReferenceAsBase(t))
                        // Two assemblies can hold the same contract (a server module and its client in
                        // one process): one type per contract name (and its array with it), and a type
                        // only where each type that its known types reach is the one kept for that
                        // name, else the serializer refuses every DataPair.
                        .Where(t => Keep(t, kept, provided))
                        // An abstract contract is no value, but an array of it is (a rule set's result lists).
                        .SelectMany(t => t.IsAbstract ? new[] { t.MakeArrayType() } : t.IsClass ? new[] { t, t.MakeArrayType() } : new[] { t }))
                    .ToArray();
            }
            return knownTypes;
        }
    }
}
