// Stand-in for the platform's type TorveNor.Design.Properties.BoolConditionalRuleType.

namespace TorveNor.Design.Properties
{
    /// <summary>When a conditional rule applies, from the value of the bool property it names.</summary>
    public enum BoolConditionalRuleType
    {
        ConditionMeans,
        ConditionMeansNot
    }
}
