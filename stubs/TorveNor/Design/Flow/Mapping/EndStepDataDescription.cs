// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.EndStepDataDescription.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>
    /// One output that a flow's end step returns: its name, type, and the flow data it is taken
    /// from (FlowDataName, else the same name).
    /// </summary>
    [Writable]
    public class EndStepDataDescription
    {
        [WritableValue]
        public string Name { get; set; }

        [WritableValue]
        public DecisionsType Type { get; set; }

        [WritableValue]
        public bool IsArray { get; set; }

        [WritableValue]
        public string FlowDataName { get; set; }

        [WritableValue]
        public bool CanBeNull { get; set; }

        public DataDescription ToDataDescription()
        {
            return new DataDescription(Type, Name, IsArray);
        }
    }
}
