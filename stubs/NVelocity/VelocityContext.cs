// Stand-in for the NVelocity type NVelocity.VelocityContext.
using System;
using System.Collections.Generic;

namespace NVelocity
{
    /// <summary>The named values a template reads as $name.</summary>
    public class VelocityContext
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>Sets a value and returns the one it replaced, or null.</summary>
        public object Put(string key, object value)
        {
            object old;
            values.TryGetValue(key, out old);
            values[key] = value;
            return old;
        }

        public object Get(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public bool ContainsKey(object key)
        {
            return key != null && values.ContainsKey(key.ToString());
        }

        public object Remove(object key)
        {
            object old = Get(key.ToString());
            values.Remove(key.ToString());
            return old;
        }

        public object[] Keys
        {
            get { return new List<string>(values.Keys).ToArray(); }
        }
    }
}
