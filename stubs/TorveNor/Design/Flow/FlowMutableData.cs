// Stand-in for the platform's type TorveNor.Design.Flow.FlowMutableData.

namespace TorveNor.Design.Flow
{
    /// <summary>The data a flow starts with and changes as it runs (FlowStateData is the one kind).</summary>
    public abstract class FlowMutableData
    {
    }
}
