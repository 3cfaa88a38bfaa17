// Stand-in for the platform's type TorveNor.Utilities.Data.DecisionsTypeHelper.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Utilities.Data
{
    public static class DecisionsTypeHelper
    {
        /// <summary>Whether data of type "from" can be given where type "to" is wanted.</summary>
        public static bool IsAssignableFrom(TorveNor.Design.Flow.Mapping.DecisionsType to, TorveNor.Design.Flow.Mapping.DecisionsType from)
        {
            Type toType = to;
            Type fromType = from;
            return toType != null && fromType != null && toType.IsAssignableFrom(fromType);
        }

        /// <summary>
        /// The pair with a value a client can be sent and show: simple values (and lists of them)
        /// as they are, an enum as its name, anything else as its text.
        /// </summary>
        public static DataPair EnsureClientSideData(DataPair pair)
        {
            return pair == null ? null : new DataPair(pair.Name, ClientValue(pair.OutputValue));
        }

        private static object ClientValue(object value)
        {
            if (value == null || IsSimple(value.GetType()))
                return value;
            if (value is Enum)
                return value.ToString();
            Array array = value as Array;
            if (array != null && IsSimple(array.GetType().GetElementType()))
                return value;
            IEnumerable items = value as IEnumerable;
            if (items != null)
                return items.Cast<object>().Select(i => Convert.ToString(ClientValue(i), CultureInfo.InvariantCulture)).ToArray();
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan);
        }
    }
}
