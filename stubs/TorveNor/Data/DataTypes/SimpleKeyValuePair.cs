// Stand-in for the platform's type TorveNor.Data.DataTypes.SimpleKeyValuePair.
using System.Runtime.Serialization;

namespace TorveNor.Data.DataTypes
{
    /// <summary>A name and a text value (flow data such as an assertion's attributes).</summary>
    [DataContract]
    public class SimpleKeyValuePair
    {
        public SimpleKeyValuePair()
        {
        }

        public SimpleKeyValuePair(string key, string value)
        {
            Key = key;
            Value = value;
        }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
