// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.OutputImpl.ChangeValueOutputMapping.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.Mapping.OutputImpl
{
    /// <summary>Puts an output into the flow's data under another name (an existing value's).</summary>
    [Writable]
    public class ChangeValueOutputMapping : IOutputMapping
    {
        [WritableValue]
        public string OutputDataName { get; set; }

        [WritableValue]
        public string DataName { get; set; }
    }
}
