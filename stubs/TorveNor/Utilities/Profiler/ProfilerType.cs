// Stand-in for the platform's type TorveNor.Utilities.Profiler.ProfilerType.
namespace TorveNor.Utilities.Profiler
{
    /// <summary>What a profiled stretch of work is.</summary>
    public enum ProfilerType
    {
        RunFlow,
        RunRule,
        RunRuleSet
    }
}
