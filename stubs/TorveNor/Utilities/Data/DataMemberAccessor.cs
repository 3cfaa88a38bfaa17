// Stand-in for the platform's type TorveNor.Utilities.Data.DataMemberAccessor.
using System;
using System.Linq;
using System.Reflection;

namespace TorveNor.Utilities.Data
{
    /// <summary>Reads and writes one field or property of a type.</summary>
    public class DataMemberAccessor
    {
        private const BindingFlags AllInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public DataMemberAccessor(MemberInfo target)
        {
            Target = target;
        }

        /// <summary>The field or property of that name (of the type or a base type).</summary>
        public DataMemberAccessor(Type type, string memberName)
        {
            for (Type level = type; level != null && Target == null; level = level.BaseType)
            {
                Target = (MemberInfo)level.GetField(memberName, AllInstance | BindingFlags.DeclaredOnly)
                    ?? level.GetProperty(memberName, AllInstance | BindingFlags.DeclaredOnly);
            }
            if (Target == null)
                throw new ArgumentException("No field or property '" + memberName + "' on " + type.FullName + ".");
        }

        /// <summary>The field or property.</summary>
        public MemberInfo Target { get; private set; }

        public string Name
        {
            get { return Target.Name; }
        }

        /// <summary>The type of the member's value.</summary>
        public Type DataType
        {
            get { return Target is FieldInfo ? ((FieldInfo)Target).FieldType : ((PropertyInfo)Target).PropertyType; }
        }

        /// <summary>Whether the member can be read: a field, or a property with a getter.</summary>
        public bool CanRead
        {
            get { return Target is FieldInfo || ((PropertyInfo)Target).CanRead; }
        }

        /// <summary>Whether the member can be written: a field that is not read-only, or a property with a setter.</summary>
        public bool CanWrite
        {
            get { return Target is FieldInfo ? !((FieldInfo)Target).IsInitOnly : ((PropertyInfo)Target).CanWrite; }
        }

        public object GetValue(object instance)
        {
            return Target is FieldInfo ? ((FieldInfo)Target).GetValue(instance) : ((PropertyInfo)Target).GetValue(instance, null);
        }

        /// <summary>The member's attributes of a type (and, with inherit, those of the members it overrides).</summary>
        public object[] GetCustomAttributes(Type attributeType, bool inherit)
        {
            return Target.GetCustomAttributes(attributeType, inherit);
        }

        public void SetValue(object instance, object value)
        {
            if (Target is FieldInfo)
                ((FieldInfo)Target).SetValue(instance, value);
            else
                ((PropertyInfo)Target).SetValue(instance, value, null);
        }

        /// <summary>The fields and properties of a type and its base types, most derived first.</summary>
        internal static DataMemberAccessor[] ForClass(Type type)
        {
            return Enumerable.Range(0, 1).SelectMany(_ => Levels(type))
                .SelectMany(level => level.GetFields(AllInstance | BindingFlags.DeclaredOnly).Cast<MemberInfo>()
                    .Concat(level.GetProperties(AllInstance | BindingFlags.DeclaredOnly).Where(p => p.GetIndexParameters().Length == 0)))
                .Where(m => !m.Name.Contains("<"))
                .Select(m => new DataMemberAccessor(m))
                .ToArray();
        }

        private static System.Collections.Generic.IEnumerable<Type> Levels(Type type)
        {
            for (Type level = type; level != null && level != typeof(object); level = level.BaseType)
                yield return level;
        }

        public override string ToString()
        {
            return Target.Name;
        }
    }
}
