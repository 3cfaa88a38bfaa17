/*
 * Enumerations of flow set template options: template kind, usage, scoring strategy and run mode.
 * Description attributes give display text for template types, so Parameterized shows as "Template
 * w/ Instances" and Hierarchy as "Conditional".
 */
using System.ComponentModel;

namespace Decisions.FlowSets
{
    public enum FlowSetTemplateType
    {
        [Description("Template w/ Instances")]
        Parameterized,
        [Description("Instance")]
        Simple,
        [Description("Conditional")]
        Hierarchy,
    }

    public enum FlowSetTemplateUsage
    {
        Logical,
        DataReturn,
        Scoring,
    }

    public enum FlowSetTemplateScoringStrategy
    {
        Sum,
        High,
        Low,
        Avg,
        Median,
        Custom,
    }

    public enum FlowSetRunMode
    {
        RunAll,
        StopOnFirstTrue,
        StopOnFirstFalse,
    }
}
