/*
 * Kinds of elements a rule set can hold: rules, truth tables, three sorts of flows and matrix
 * rules.
 */
namespace Decisions.FlowSets
{
    public enum RulesSetRuleType
    {
        EvaluationRule,
        ActionRule,
        InterceptRule,
        TruthTable,
        EvaluationFlow,
        ChangeDataFlow,
        PassThroughFlow,
        MatrixRule,
    }
}
