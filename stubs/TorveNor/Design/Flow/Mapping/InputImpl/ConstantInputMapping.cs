// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.InputImpl.ConstantInputMapping.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.Mapping.InputImpl
{
    /// <summary>The input always gets the same value.</summary>
    [Writable]
    public class ConstantInputMapping : IInputMapping
    {
        [WritableValue]
        public string InputDataName { get; set; }

        [WritableValue]
        public object Value { get; set; }

        public object GetValue(FlowStateData flowData)
        {
            return Value;
        }
    }
}
