// Stand-in for the platform's type TorveNor.Design.Flow.StepCreationInfo.
namespace TorveNor.Design.Flow
{
    /// <summary>What the designer tells a step factory beside the step's id when it creates a step.</summary>
    public class StepCreationInfo
    {
    }
}
