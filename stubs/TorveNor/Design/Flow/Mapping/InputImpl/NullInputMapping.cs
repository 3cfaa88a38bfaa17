// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.InputImpl.NullInputMapping.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.Mapping.InputImpl
{
    /// <summary>The input is given null.</summary>
    [Writable]
    public class NullInputMapping : IInputMapping
    {
        [WritableValue]
        public string InputDataName { get; set; }

        public object GetValue(FlowStateData flowData)
        {
            return null;
        }
    }
}
