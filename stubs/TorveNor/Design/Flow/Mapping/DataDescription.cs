// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DataDescription.
using System;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>Names one input or output of a step and its type.</summary>
    public class DataDescription
    {
        public DataDescription(Type type, string name)
        {
            Type = type;
            Name = name;
        }

        public Type Type { get; private set; }

        public string Name { get; private set; }
    }
}
