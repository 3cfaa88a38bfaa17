// Stand-in for the platform's type TorveNor.Design.Flow.AbstractFlowStep.
namespace TorveNor.Design.Flow
{
    /// <summary>A step placed in a flow, wrapping the step implementation that runs.</summary>
    public abstract class AbstractFlowStep
    {
        public abstract string StepId { get; set; }

        public abstract string Name { get; set; }

        public abstract object WrappedStep { get; set; }

        public abstract Flow Flow { get; }
    }
}
