/*
 * Options for how much detail a rule set run reports and what result a run with no rules gives.
 */
namespace Decisions.FlowSets
{
    public enum RunResultDetails
    {
        None,
        Header,
        HeaderWithAllTrue,
        HeaderWithAllFalse,
        All,
    }

    public enum NoRulesResult
    {
        Done,
        AllTrue,
        AllFalse,
    }
}
