// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ContextData.DataPair.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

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

        // A value may be any data contract of the loaded modules, or an array of simple values.
        private static string ContractName(Type type)
        {
            Type element = type.IsArray ? type.GetElementType() : type;
            DataContractAttribute contract = (DataContractAttribute)Attribute.GetCustomAttribute(element, typeof(DataContractAttribute), false);
            string name = contract != null && contract.Name != null ? contract.Name : element.Name;
            string ns = contract != null && contract.Namespace != null ? contract.Namespace : "http://schemas.datacontract.org/2004/07/" + element.Namespace;
            return (type.IsArray ? "[]" : "") + ns + ":" + name;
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

        private static IEnumerable<Type> GetKnownTypes()
        {
            if (knownTypes == null)
            {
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
                        .Where(t => (t.IsClass || t.IsEnum) && !t.IsAbstract && !t.ContainsGenericParameters && t.IsDefined(typeof(DataContractAttribute), false))
                        // A contract the serializer refuses (IsReference unlike its base's: two of
                        // 047's HL7 groups) would make every DataPair fail: it is left out (issue 19).
                        .Where(t => t.IsEnum || IsReferenceAsBase(t))
                        // Two assemblies can hold the same contract (a server module and its client in
                        // one process): one type per contract name (and its array with it: an array of
                        // the other type would clash with it).
                        .GroupBy(ContractName)
                        .Select(g => g.First())
                        .SelectMany(t => t.IsClass ? new[] { t, t.MakeArrayType() } : new[] { t }))
                    .ToArray();
            }
            return knownTypes;
        }
    }
}
