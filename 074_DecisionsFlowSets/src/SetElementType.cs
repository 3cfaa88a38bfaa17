/*
 * Element kinds a flow set can create, in three groups that SetElementTypeHelper keeps in separate
 * arrays: flows, rules including truth tables, and matrix or tree rules.
 */
namespace Decisions.FlowSets
{
    public enum SetElementType
    {
        //Flows
        EvaluationFlow,
        TransformDataFlow,
        DataAdditionFlow,
        //Rules
        EvaluationRule,
        ActionRule,
        InterceptRule,
        TruthTable,
        //Matrix
        MatrixRule,
        TreeRule,
    }

}
