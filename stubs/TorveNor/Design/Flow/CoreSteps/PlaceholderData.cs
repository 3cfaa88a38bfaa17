// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.PlaceholderData.
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>An input a custom form step takes: its name, whether it is a list or may be null, and its type.</summary>
    [Writable]
    public class PlaceholderData
    {
        public PlaceholderData()
        {
        }

        public PlaceholderData(string name, bool isList, bool canBeNull, DecisionsType type)
        {
            Name = name;
            IsList = isList;
            CanBeNull = canBeNull;
            Type = type;
        }

        [WritableValue]
        public string Name { get; set; }

        [WritableValue]
        public bool IsList { get; set; }

        [WritableValue]
        public bool CanBeNull { get; set; }

        [WritableValue]
        public DecisionsType Type { get; set; }

        public DataDescription ToDataDescription()
        {
            return new DataDescription(Type, Name, IsList, CanBeNull);
        }
    }
}
