// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.Samples.DataDefinition.
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.Service.Debugging.Samples
{
    /// <summary>One piece of data that samples are asked for: its name and type.</summary>
    public class DataDefinition
    {
        public DataDefinition(string name, DecisionsType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public DecisionsType Type { get; private set; }
    }
}
