// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.IInputMapping.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>How one input of a step gets its value when the step runs in a flow.</summary>
    public interface IInputMapping
    {
        string InputDataName { get; set; }

        /// <summary>The value for the input, from the flow's data as it is now.</summary>
        object GetValue(FlowStateData flowData);
    }
}
