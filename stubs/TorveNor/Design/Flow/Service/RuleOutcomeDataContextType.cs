// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleOutcomeDataContextType.
namespace TorveNor.Design.Flow.Service
{
    /// <summary>Which outcome of a rule an editor context is for.</summary>
    public enum RuleOutcomeDataContextType
    {
        True,
        False
    }
}
