// Stand-in for the platform's type TorveNor.Design.Flow.FlowRunningMode.
namespace TorveNor.Design.Flow
{
    /// <summary>How a flow runs: for real, or simulated in the designer.</summary>
    public enum FlowRunningMode
    {
        Normal,
        Simulation
    }
}
