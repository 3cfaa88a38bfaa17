// Stand-in for the platform's type TorveNor.Design.Flow.Interface.IFlowAwareStep.
namespace TorveNor.Design.Flow.Interface
{
    /// <summary>A step that is given the flow it is in and its own place (FlowStep) in that flow.</summary>
    public interface IFlowAwareStep
    {
        Flow Flow { get; set; }

        FlowStep FlowStep { get; set; }
    }
}
