/*
 * Lookup helpers over a DataPair array that match entries by exact Name and take the first match
 * when a name repeats.
 */
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Linq;

namespace Decisions.Agent.Handlers.Helpers
{
    public static class DataPairExtensions
    {

        /// <summary>
        /// Returns default(T) when the key is absent and throwIfNotFound is false. It also returns
        /// default(T) when the entry exists but its OutputValue is null, so a null value and a
        /// missing one look the same. Otherwise the value must already be a T, because no
        /// conversion is attempted.
        /// </summary>
        public static T GetValueByKey<T>(this DataPair[] data, string key, bool throwIfNotFound = true) {

            if (data == null) throw new ArgumentNullException(nameof(data));
            if (string.IsNullOrEmpty(key)) throw new ArgumentNullException(nameof(key));
            DataPair dp = data.FirstOrDefault(d => d.Name == key);
            if (throwIfNotFound && dp == null) throw new Exception(string.Format("Data is not found by name: {0}", key));
            if (dp?.OutputValue == null) return default(T);

            if (!(dp.OutputValue is T)) throw new Exception(string.Format("Value ({0}) is not type of {1}", key, typeof(T).Name));
            return (T)dp.OutputValue;

        }
        
        public static bool ContainsKey(this DataPair[] data, string key)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            if (string.IsNullOrEmpty(key)) throw new ArgumentNullException(nameof(key));
            DataPair dp = data.FirstOrDefault(d => d.Name == key);
            return dp != null;
        }
    }
}
