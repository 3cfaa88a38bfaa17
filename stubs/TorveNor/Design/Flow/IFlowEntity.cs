// Stand-in for the platform's type TorveNor.Design.Flow.IFlowEntity.
namespace TorveNor.Design.Flow
{
    /// <summary>Something a flow holds, such as a step; a step factory creates one.</summary>
    public interface IFlowEntity
    {
    }
}
