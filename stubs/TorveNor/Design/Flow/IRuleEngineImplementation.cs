// Stand-in for the platform's type TorveNor.Design.Flow.IRuleEngineImplementation.
namespace TorveNor.Design.Flow
{
    /// <summary>Where the rule engine loads rules from, where it is not the platform's own storage (an agent).</summary>
    public interface IRuleEngineImplementation
    {
        Rule LoadRule(string ruleId);
    }
}
