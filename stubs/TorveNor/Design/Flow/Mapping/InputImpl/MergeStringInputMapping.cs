// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.InputImpl.MergeStringInputMapping.
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities.Data;

namespace TorveNor.Design.Flow.Mapping.InputImpl
{
    /// <summary>The input gets a text with flow data merged into it ("Order {Order.Id} of {Customer}").</summary>
    [Writable]
    public class MergeStringInputMapping : IInputMapping
    {
        [WritableValue]
        public string InputDataName { get; set; }

        [WritableValue]
        public string MergeString { get; set; }

        public object GetValue(FlowStateData flowData)
        {
            string merged;
            MergeDataUtility.TryToMerge(MergeString, flowData.ToDataPairs(), out merged, true);
            return merged;
        }

        public override string ToString()
        {
            return MergeString;
        }
    }
}
