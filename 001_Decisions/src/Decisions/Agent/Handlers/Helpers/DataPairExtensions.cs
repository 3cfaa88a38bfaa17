/*
 * Extension methods that look up a named value in a DataPair array, the way the agent handlers
 * read their instruction inputs. GetValueByKey takes the first pair with the name and turns its
 * value into the requested type. ContainsKey only reports whether such a pair exists. Both reject
 * a null array or an empty key before searching.
 */
using System;
using System.Linq;
using System.Reflection;
using TorveNor;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.Helpers
{
    public static class DataPairExtensions
    {
        public static T GetValueByKey<T>(this DataPair[] data, string key,  bool throwIfNotFound = true)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }

            T res;
            try {
                var item = data.FirstOrDefault(d => d.Name == key);
                if (throwIfNotFound && item == null)
                {
                    throw new Exception($"Data is not found by name: {key}");
                }

                // A missing pair when throwIfNotFound is false, a null value, and an empty array
                // all give default(T), so a caller cannot tell these cases apart.
                if (item?.OutputValue == null || (item.OutputValue.GetType().IsArray && (item.OutputValue as Array).Length == 0))
                {
                    res = default(T);
                    return res;
                }

                if (!(item.OutputValue is T))
                {
                    var type = typeof(T);
                    object val = null;

                    // Enums are parsed from the value's text, which may be a member name or its
                    // number. Other types go through Convert.ChangeType, so for T of int the
                    // string "5" becomes 5.
                    if (type.GetTypeInfo().IsEnum)
                    {
                        val = Enum.Parse(type, item.OutputValue.ToString());
                    } else {
                        val = Convert.ChangeType(item.OutputValue, type);
                    }

                    if (val != null)
                    {
                        return (T) val;
                    }
                }
                return (T) item.OutputValue;
            }
            catch (Exception ex)
            {
                // Failures inside the lookup, including the not-found case, are logged here and
                // rethrown unchanged; the argument checks above throw without logging.
                log.Error(ex, $"Unable to get value for key {key} from DataPair collection.");
                throw;
            }
        }

        public static bool ContainsKey(this DataPair[] data, string key)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }

            var item = data.FirstOrDefault(d => d.Name == key);
            return item != null;
        }

        private static Log log = new Log("DataPairExtensions");
    }
}
