// Stand-in for the platform's type TorveNor.Design.Flow.KeyValuePairDataStructure.
namespace TorveNor.Design.Flow
{
    /// <summary>A named value handed to a flow or a step.</summary>
    public class KeyValuePairDataStructure
    {
        public KeyValuePairDataStructure()
        {
        }

        public KeyValuePairDataStructure(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public object Value { get; set; }
    }
}
