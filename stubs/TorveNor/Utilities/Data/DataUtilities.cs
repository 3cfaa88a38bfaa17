// Stand-in for the platform's type TorveNor.Utilities.Data.DataUtilities.
using System.Linq;
using System.Reflection;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Utilities.Data
{
    public static class DataUtilities
    {
        /// <summary>The fields and properties of a type and its base types, most derived first.</summary>
        public static DataMemberAccessor[] GetDataMemberAccessorsForClass(System.Type type)
        {
            return DataMemberAccessor.ForClass(type);
        }

        /// <summary>As GetDataMemberAccessorsForClass(type); the flags of the platform's filters are not used.</summary>
        public static DataMemberAccessor[] GetDataMemberAccessorsForClass(System.Type type, bool onlyWritable, bool onlyDataMembers, bool includeStatic)
        {
            return DataMemberAccessor.ForClass(type);
        }

        /// <summary>The field or property of that name of a type (or its base types), or null.</summary>
        public static DataMemberAccessor GetDataMemberAccessor(System.Type type, string memberName)
        {
            try
            {
                return new DataMemberAccessor(type, memberName);
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The descriptions of a type's members: for Fields, its public readable fields and properties.</summary>
        public static TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptionsForType(TorveNor.Design.Flow.Mapping.DecisionsType type, TorveNor.Design.Flow.Mapping.DataDescriptionType descriptionType)
        {
            System.Type native = type.GetNativeType();
            return native.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => new TorveNor.Design.Flow.Mapping.DataDescription(p.PropertyType, p.Name))
                .Concat(native.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => new TorveNor.Design.Flow.Mapping.DataDescription(f.FieldType, f.Name)))
                .ToArray();
        }

        /// <summary>The description of that name among the descriptions, or null.</summary>
        public static TorveNor.Design.Flow.Mapping.DataDescription GetDataDescription(TorveNor.Design.Flow.Mapping.DataDescription[] descriptions, string name, TorveNor.Design.Flow.Mapping.DataDescriptionType type)
        {
            return descriptions.FirstOrDefault(d => d.Name == name);
        }

        /// <summary>
        /// Sets the member at a path of members of an object ("Address.City": the City of the
        /// object's Address); a text value is converted to the member's type where it is a simple
        /// type. A member on the way that is null stops it with an error.
        /// </summary>
        public static void SetValue(object target, string path, object value)
        {
            if (target == null)
            {
                throw new System.ArgumentNullException("target");
            }
            string[] names = path.Split('.');
            object owner = target;
            foreach (string name in names.Take(names.Length - 1))
            {
                owner = new DataMemberAccessor(owner.GetType(), name).GetValue(owner);
                if (owner == null)
                {
                    throw new System.InvalidOperationException("The value of '" + name + "' in '" + path + "' is null");
                }
            }
            DataMemberAccessor member = new DataMemberAccessor(owner.GetType(), names[names.Length - 1]);
            System.Type type = System.Nullable.GetUnderlyingType(member.DataType) ?? member.DataType;
            if (value != null && !type.IsInstanceOfType(value) && value is System.IConvertible && typeof(System.IConvertible).IsAssignableFrom(type))
            {
                value = type.IsEnum ? System.Enum.Parse(type, value.ToString(), true) : System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            member.SetValue(owner, value);
        }

        /// <summary>
        /// The value at a data path among the pairs: a pair's name, then, after each '.', a
        /// property of the value before it ("Order.Customer.Name"). False when the path leads
        /// nowhere.
        /// </summary>
        public static bool TryGetValue(DataPair[] data, string path, out object value)
        {
            value = null;
            if (data == null || path == null)
            {
                return false;
            }
            DataPair pair = data.FirstOrDefault(p => p.Name == path);
            if (pair != null)
            {
                value = pair.OutputValue;
                return true;
            }
            string[] names = path.Split('.');
            pair = data.FirstOrDefault(p => p.Name == names[0]);
            if (pair == null)
            {
                return false;
            }
            value = pair.OutputValue;
            foreach (string name in names.Skip(1))
            {
                PropertyInfo property = value == null ? null : value.GetType().GetProperty(name);
                if (property == null)
                {
                    value = null;
                    return false;
                }
                value = property.GetValue(value);
            }
            return true;
        }
    }
}
