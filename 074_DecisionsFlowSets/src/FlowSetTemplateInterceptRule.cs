/*
 * Makes a template intercept rule a decision tree that returns True to intercept an execution. The
 * type is forced to DecisionTree on assignment, before validation and on save. Its OnSave does not
 * call the base, so saving skips SyncRuleOutputs.
 */
namespace Decisions.FlowSets
{
    using TorveNor;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Properties;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;

    public class FlowSetTemplateInterceptRule : FlowSetTemplateLogicalRuleBehavior
    {
        public override IContextProvider GetContextProvider(Rule rule)
        {
            // Context comes only from reflection over the rule. It omits the outcome path data
            // that the base behavior blends in.
            return new ReflectionContextProvider(rule);
        }

        public override string GetUserMessage(Rule r)
        {
            return "Return 'True' to intercept this execution";
        }

        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            if (r.RuleType != RuleType.DecisionTree) r.RuleType = RuleType.DecisionTree;
        }
        
        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            if (rule.RuleType != RuleType.DecisionTree) rule.RuleType = RuleType.DecisionTree;
            return base.RunRuleValidation(rule);
        }        

        public override void OnSave(ElementRegistration elementRegistration, Rule rule)
        {
            if (rule.RuleType != RuleType.DecisionTree) rule.RuleType = RuleType.DecisionTree;
        }  

        public override BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, Rule rule)
        {
            return new BaseActionType[0];
        }
    }
}
