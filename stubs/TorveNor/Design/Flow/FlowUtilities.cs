// Stand-in for the platform's type TorveNor.Design.Flow.FlowUtilities.
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    public static class FlowUtilities
    {
        /// <summary>The data a step takes in at its place (In) or gives out (Out).</summary>
        public static DataDescription[] GetDataDescriptionsForStep(AbstractFlowStep step, DataDescriptionType type, bool includeConstants = false)
        {
            FlowStep flowStep = step as FlowStep;
            return flowStep == null ? new DataDescription[0] : flowStep.GetDataDescriptionsForStep(type, true, true, includeConstants);
        }
    }
}
