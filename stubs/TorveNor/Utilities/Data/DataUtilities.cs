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
                .Select(p => MemberDescription(p.PropertyType, p.Name))
                .Concat(native.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => MemberDescription(f.FieldType, f.Name)))
                .ToArray();
        }

        /// <summary>A member's description; an array member is a list of its element type.</summary>
        private static TorveNor.Design.Flow.Mapping.DataDescription MemberDescription(System.Type type, string name)
        {
            return type.IsArray
                ? new TorveNor.Design.Flow.Mapping.DataDescription(type.GetElementType(), name, true)
                : new TorveNor.Design.Flow.Mapping.DataDescription(type, name);
        }

        /// <summary>The text put in a path for the item added at the end of a list ("Order.Lines.Add at end").</summary>
        public const string ADD_AT_END = "Add at end";

        /// <summary>
        /// The description at a path among the descriptions: a name, then after each '.' a member
        /// of the type before it; an item index or ADD_AT_END after a list is an item of it.
        /// </summary>
        public static TorveNor.Design.Flow.Mapping.DataDescription GetDataDescriptionAtPath(TorveNor.Design.Flow.Mapping.DataDescription[] descriptions, string path)
        {
            string[] names = path.Split('.');
            TorveNor.Design.Flow.Mapping.DataDescription current = (descriptions ?? new TorveNor.Design.Flow.Mapping.DataDescription[0]).FirstOrDefault(d => d.Name == names[0]);
            foreach (string name in names.Skip(1))
            {
                if (current == null)
                    return null;
                int index;
                if (current.IsList && (name == ADD_AT_END || int.TryParse(name, out index)))
                    current = new TorveNor.Design.Flow.Mapping.DataDescription(current.Type, name);
                else
                    current = current.GetDataDescriptions(TorveNor.Design.Flow.Mapping.DataDescriptionType.PARAMETER).FirstOrDefault(d => d.Name == name);
            }
            return current;
        }

        /// <summary>The descriptions of the members of the data at a path.</summary>
        public static TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptions(TorveNor.Design.Flow.Mapping.DataDescription[] descriptions, string path, TorveNor.Design.Flow.Mapping.DataDescriptionType type, bool includeLists)
        {
            TorveNor.Design.Flow.Mapping.DataDescription at = GetDataDescriptionAtPath(descriptions, path);
            return at == null ? new TorveNor.Design.Flow.Mapping.DataDescription[0]
                : at.GetDataDescriptions(TorveNor.Design.Flow.Mapping.DataDescriptionType.PARAMETER).Where(d => includeLists || !d.IsList).ToArray();
        }

        /// <summary>The value at a data path among named values (see TryGetValue); null where the path leads nowhere, unless told to throw.</summary>
        public static object GetValue(System.Collections.Generic.IDictionary<string, object> data, string path, bool nullWhenMissing)
        {
            object value;
            if (TryGetValue((data ?? new System.Collections.Generic.Dictionary<string, object>()).Select(d => new DataPair(d.Key, d.Value)).ToArray(), path, out value) || nullWhenMissing)
                return value;
            throw new System.ArgumentException("No data at " + path, "path");
        }

        /// <summary>The description of that name among the descriptions, or null.</summary>
        public static TorveNor.Design.Flow.Mapping.DataDescription GetDataDescription(TorveNor.Design.Flow.Mapping.DataDescription[] descriptions, string name, TorveNor.Design.Flow.Mapping.DataDescriptionType type)
        {
            // a path ("Order.Total") is looked up member by member
            return descriptions.FirstOrDefault(d => d.Name == name) ?? (name != null && name.Contains(".") ? GetDataDescriptionAtPath(descriptions, name) : null);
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
            if (names.Length > 1 && names[names.Length - 1] == ADD_AT_END)
            {
                // the item added at the end of the list before it
                string listPath = string.Join(".", names.Take(names.Length - 1));
                object list = GetMember(target, listPath, path);
                System.Collections.IList items = list as System.Collections.IList;
                if (items != null && !items.IsFixedSize)
                {
                    items.Add(value);
                    return;
                }
                System.Array array = list as System.Array;
                System.Type elementType = array != null ? array.GetType().GetElementType() : null;
                if (elementType == null)
                    throw new System.InvalidOperationException("'" + listPath + "' in '" + path + "' is not a list");
                System.Array longer = System.Array.CreateInstance(elementType, array.Length + 1);
                array.CopyTo(longer, 0);
                longer.SetValue(value, array.Length);
                SetValue(target, listPath, longer);
                return;
            }
            object owner = names.Length == 1 ? target : GetMember(target, string.Join(".", names.Take(names.Length - 1)), path);
            int itemIndex;
            System.Collections.IList ownerList = owner as System.Collections.IList;
            if (ownerList != null && int.TryParse(names[names.Length - 1], out itemIndex))
            {
                ownerList[itemIndex] = value;
                return;
            }
            DataMemberAccessor member = new DataMemberAccessor(owner.GetType(), names[names.Length - 1]);
            System.Type type = System.Nullable.GetUnderlyingType(member.DataType) ?? member.DataType;
            if (value != null && !type.IsInstanceOfType(value) && value is System.IConvertible && typeof(System.IConvertible).IsAssignableFrom(type))
            {
                value = type.IsEnum ? System.Enum.Parse(type, value.ToString(), true) : System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            member.SetValue(owner, value);
        }

        /// <summary>The member at a path of members (an item index after a list) of an object; a null on the way is an error.</summary>
        private static object GetMember(object target, string memberPath, string path)
        {
            object owner = target;
            foreach (string name in memberPath.Split('.'))
            {
                int index;
                System.Collections.IList list = owner as System.Collections.IList;
                owner = list != null && int.TryParse(name, out index) ? list[index] : new DataMemberAccessor(owner.GetType(), name).GetValue(owner);
                if (owner == null)
                {
                    throw new System.InvalidOperationException("The value of '" + name + "' in '" + path + "' is null");
                }
            }
            return owner;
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
                // an item index after a list
                int index;
                System.Collections.IList list = value as System.Collections.IList;
                if (list != null && int.TryParse(name, out index))
                {
                    if (index < 0 || index >= list.Count)
                    {
                        value = null;
                        return false;
                    }
                    value = list[index];
                    continue;
                }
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
