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

        /// <summary>Whether the input is a list (068).</summary>
        [WritableValue]
        public bool InputDataIsList { get; set; }

        /// <summary>The name of the input's type (068).</summary>
        [WritableValue]
        public string InputDataTypeName { get; set; }

        public override string ToString()
        {
            return Value == null ? "null" : System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public object GetValue(FlowStateData flowData)
        {
            return Value;
        }
    }
}
