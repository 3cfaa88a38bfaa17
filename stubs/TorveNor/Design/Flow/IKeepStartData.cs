// Stand-in for the platform's type TorveNor.Design.Flow.IKeepStartData.
namespace TorveNor.Design.Flow
{
    /// <summary>A step that asks the engine to keep the data it was started with.</summary>
    public interface IKeepStartData
    {
        bool KeepData(Flow f, FlowStep s, StepStartData data);

        bool CanRemember();
    }
}
