/*
 * Keeps a template action rule an ActionList rule at each point the designer hands it over: when
 * the behavior is assigned, before validation and on save. Its OnSave does not call the base, so
 * saving skips SyncRuleOutputs. It offers no extra actions.
 */
namespace Decisions.FlowSets
{
    using TorveNor;
    using TorveNor.Design.Flow;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;

    public class FlowSetTemplateActionRuleBehavior : FlowSetTemplateLogicalRuleBehavior
    {
        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            if (r.RuleType != RuleType.ActionList) r.RuleType = RuleType.ActionList;
        }
        
        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            // Validation passes through the base SyncRuleOutputs, which sets ActionList only when
            // the template has an output type, so the type is forced here first.
            if (rule.RuleType != RuleType.ActionList) rule.RuleType = RuleType.ActionList;
            return base.RunRuleValidation(rule);
        }        

        public override void OnSave(ElementRegistration elementRegistration, Rule rule)
        {
            if (rule.RuleType != RuleType.ActionList) rule.RuleType = RuleType.ActionList;
        }

        public override BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, Rule rule)
        {
            return new BaseActionType[0];
        }
    }
}
