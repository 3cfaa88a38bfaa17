// Stand-in for the platform's type TorveNor.Design.Flow.ISyncFlowBehavior.
namespace TorveNor.Design.Flow
{
    /// <summary>Marks a flow behaviour whose flows run to their end in one call.</summary>
    public interface ISyncFlowBehavior
    {
    }
}
