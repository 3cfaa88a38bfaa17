// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.ReadStream.
using System.Collections.Generic;

namespace TorveNor.Design.ConfigurationStorage
{
    /// <summary>The named values a stored object is read back from.</summary>
    public class ReadStream
    {
        private readonly Dictionary<string, object> values;

        public ReadStream(Dictionary<string, object> values)
        {
            this.values = values ?? new Dictionary<string, object>();
        }

        public bool ContainsValue(string name)
        {
            return values.ContainsKey(name);
        }

        public T GetValue<T>(string name)
        {
            object value;
            return values.TryGetValue(name, out value) && value is T ? (T)value : default(T);
        }
    }
}
