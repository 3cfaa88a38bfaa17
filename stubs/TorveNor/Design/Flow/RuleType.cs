// Stand-in for the platform's type TorveNor.Design.Flow.RuleType.
namespace TorveNor.Design.Flow
{
    /// <summary>The kind of a rule: a yes/no decision, a lookup of a value, a list of actions, ...</summary>
    public enum RuleType
    {
        Default,
        Logical,
        Action,
        DecisionTree,
        Lookup,
        ActionList,
        First_Match,
        Flow
    }
}
