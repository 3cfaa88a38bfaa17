// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.WriteStream.
using System.Collections.Generic;

namespace TorveNor.Design.ConfigurationStorage
{
    /// <summary>The named values a stored object writes.</summary>
    public class WriteStream
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Add(string name, object value)
        {
            values[name] = value;
        }

        public Dictionary<string, object> Values
        {
            get { return values; }
        }

        /// <summary>A stream to read back what was written.</summary>
        public ReadStream ToReadStream()
        {
            return new ReadStream(new Dictionary<string, object>(values));
        }
    }
}
