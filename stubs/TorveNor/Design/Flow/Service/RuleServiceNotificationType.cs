// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleServiceNotificationType.
namespace TorveNor.Design.Flow.Service
{
    /// <summary>What a rule edit session tells its designer about a step.</summary>
    public enum RuleServiceNotificationType
    {
        StepChanged,
        StepFinished
    }
}
