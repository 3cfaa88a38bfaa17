/*
 * Concrete rule behaviors built on FlowSetRuleBehavior. The data-return family, including the
 * truth table and interceptor variants, resyncs outputs on assignment. The action, hierarchy and
 * interceptor behaviors force a fixed rule type on assignment, validation and save, so a rule
 * cannot keep another type. The hierarchy behavior also renames its rule to a fixed name each time
 * it is assigned.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using System;
using TorveNor;

namespace Decisions.FlowSets
{
    public class FlowSetDataReturnRuleBehavior : FlowSetRuleBehavior
    {
        /// <summary>
        /// The base assignment already syncs outputs, and this call syncs them once more after the
        /// base steps finish.
        /// </summary>
        public override void OnBehaviorAssigned(Rule rule)
        {
            base.OnBehaviorAssigned(rule);
            FlowSetTemplateLogicalRuleBehavior.SyncRuleOutputs(rule);
        }
    }

    public class FlowSetTruthTableBehavior : FlowSetDataReturnRuleBehavior
    {

        /// <summary>
        /// Exposes only the rule itself, without the outcome path data added by the base provider.
        /// </summary>
        public override IContextProvider GetContextProvider(Rule rule)
        {
            return new ReflectionContextProvider(rule);
        }

    }

    public class FlowSetActionRuleBehavior : FlowSetRuleBehavior
    {
        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            // The type is only written when it differs, so a rule that is already an action is
            // left untouched.
            if (r.RuleType != RuleType.Action)
                r.RuleType = RuleType.Action;
        }

        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            if (rule.RuleType != RuleType.Action)
                rule.RuleType = RuleType.Action;

            return base.RunRuleValidation(rule);
        }

        /// <summary>
        /// The type is forced before base.OnSave. Because the base swaps the behavior only for an
        /// exact FlowSetRuleBehavior, this behavior is kept.
        /// </summary>
        public override void OnSave(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration elementRegistration, Rule rule)
        {
            if (rule.RuleType != RuleType.Action)
                rule.RuleType = RuleType.Action;

            base.OnSave(elementRegistration, rule);
        }
    }

    public class FlowSetHierarchyRule : FlowSetRuleBehavior
    {
        /// <summary>
        /// Every rule given this behavior is renamed to this value.
        /// </summary>
        public static string NAME = "[Set Control] Run Set Rule";

        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            if (r.RuleType != RuleType.Logical)
                r.RuleType = RuleType.Logical;

            // Any user-entered name is overwritten each time this runs, including from save and
            // from validation through the base class.
            r.Name = NAME;
        }

        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            if (rule.RuleType != RuleType.Logical)
                rule.RuleType = RuleType.Logical;
            return base.RunRuleValidation(rule);
        }

        public override void OnSave(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration elementRegistration, Rule rule)
        {
            if (rule.RuleType != RuleType.Logical)
                rule.RuleType = RuleType.Logical;
            base.OnSave(elementRegistration, rule);
        }

        public override string GetUserMessage(Rule r)
        {
            return "This rule controls this rule set and all rule sets below.  Return 'true' to run rules in this set.";
        }
    }

    public class FlowSetInterceptorRule : FlowSetDataReturnRuleBehavior
    {
        public override IContextProvider GetContextProvider(Rule rule)
        {
            return new ReflectionContextProvider(rule);
        }

        public override string GetUserMessage(Rule r)
        {
            return "Return 'True' to intercept this execution";
        }

        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            if (r.RuleType != RuleType.Logical)
                r.RuleType = RuleType.Logical;
        }

        /// <summary>
        /// Reverses the base setting, so input data of interceptor rules stays editable.
        /// </summary>
        public override bool AllowUserToEditRuleInputData
        {
            get
            {
                return true;
            }
        }

        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            if (rule.RuleType != RuleType.Logical)
                rule.RuleType = RuleType.Logical;
            return base.RunRuleValidation(rule);
        }

        /// <summary>
        /// The base OnSave is not called, so saving neither swaps the behavior type nor resyncs
        /// outputs.
        /// </summary>
        public override void OnSave(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration elementRegistration, Rule rule)
        {
            if (rule.RuleType != RuleType.Logical)
                rule.RuleType = RuleType.Logical;
        }
    }
}
