/*
 * Truth-table variant of the data-return template behavior that uses the rule's default context
 * provider instead of the blended reflection providers.
 */
namespace Decisions.FlowSets
{
    using TorveNor.Design.Flow;
    using TorveNor.Design.Properties;

    public class FlowSetTemplateTruthTableBehavior : FlowSetTemplateDataReturnRuleBehavior
    {
        public override IContextProvider GetContextProvider(Rule rule)
        {
            return rule.GetDefaultContextProvider();
        }
    }
}
