// Stand-in for the platform's type TorveNor.Design.Flow.IFlowBehavior.

namespace TorveNor.Design.Flow
{
    /// <summary>A flow's behaviour (DefaultFlowBehavior and the behaviours built on it).</summary>
    public interface IFlowBehavior
    {
        string Name { get; }
    }
}
