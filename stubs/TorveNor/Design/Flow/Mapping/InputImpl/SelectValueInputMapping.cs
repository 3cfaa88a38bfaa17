// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.InputImpl.SelectValueInputMapping.
using System.Reflection;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.Mapping.InputImpl
{
    /// <summary>
    /// The input takes a value from the flow's data by its path: a data name, then property names
    /// separated by dots ("Order.Customer.Name"). A missing part gives null.
    /// </summary>
    [Writable]
    public class SelectValueInputMapping : IInputMapping
    {
        [WritableValue]
        public string InputDataName { get; set; }

        [WritableValue]
        public string DataPath { get; set; }

        public object GetValue(FlowStateData flowData)
        {
            if (string.IsNullOrEmpty(DataPath))
            {
                return null;
            }
            string[] parts = DataPath.Split('.');
            object value = flowData[parts[0]];
            for (int i = 1; i < parts.Length && value != null; i++)
            {
                PropertyInfo property = value.GetType().GetProperty(parts[i], BindingFlags.Instance | BindingFlags.Public);
                value = property == null ? null : property.GetValue(value, null);
            }
            return value;
        }
    }
}
