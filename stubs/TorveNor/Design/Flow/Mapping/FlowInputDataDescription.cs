// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.FlowInputDataDescription.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>One input that a flow or rule declares: name, type, list and null flags.</summary>
    [Writable]
    public class FlowInputDataDescription
    {
        public FlowInputDataDescription()
        {
        }

        public FlowInputDataDescription(string name, bool isList, bool canBeNull, DecisionsType type)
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

        public static FlowInputDataDescription Create(DataDescription description)
        {
            return new FlowInputDataDescription(description.Name, description.IsList, description.CanBeNull, description.Type);
        }

        public DataDescription ToDataDescription()
        {
            return new DataDescription(Type, Name, IsList, CanBeNull);
        }
    }
}
