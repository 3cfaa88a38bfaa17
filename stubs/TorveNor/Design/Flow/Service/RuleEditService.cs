// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleEditService.
using System;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>
    /// The rule designer's service over edit sessions of rules: a stored rule is opened (its steps
    /// under a root group, made where it has none), its steps get conditions from the toolbox, and
    /// it is saved back to its registration.
    /// </summary>
    public class RuleEditService : BaseEditService<Rule, RuleStep>, IRuleEditService
    {
        public virtual RuleEditSession OpenRuleForEditing(AbstractUserContext userContext, string ruleId)
        {
            Rule rule = RuleEngine.LoadRuleByID(ruleId, true, false);
            if (rule == null)
                throw new InvalidOperationException("There is no rule " + ruleId);
            return new RuleEditSession { RuleSessionId = StartRuleEditSession(rule, ruleId), RuleId = ruleId };
        }

        /// <summary>Opens an edit session of a rule (stored, or to be stored, under ruleId), giving it a root group where it has none.</summary>
        protected static string StartRuleEditSession(Rule rule, string ruleId)
        {
            if (rule.GetRootStep() == null)
                rule.AddStep(new RuleStep { IsGroup = true });
            return StartSession(rule, ruleId);
        }

        /// <summary>Stores the rule of the session in its registration and ends the session.</summary>
        public virtual void SaveRule(AbstractUserContext userContext, string ruleSessionId)
        {
            Rule rule = GetRule(ruleSessionId);
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(userContext, GetFlowInfoFromSession(ruleSessionId).flowId);
            if (registration == null)
                throw new InvalidOperationException("The rule of session " + ruleSessionId + " is not stored");
            ConfigurationStorageService.Instance.SaveWithConfigurationData(userContext, registration, WritableHelper.Write(rule));
            EndSession(ruleSessionId);
        }

        public virtual void CancelRuleEdit(AbstractUserContext userContext, string ruleSessionId)
        {
            EndSession(ruleSessionId);
        }

        /// <summary>Makes a step of the session's rule the condition of a toolbox step (the mappings of inputs it keeps stay).</summary>
        public virtual void SetStep(AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId)
        {
            Rule rule = GetRule(ruleSessionId);
            RuleStep step = rule.GetStepById(ruleStepId);
            if (step == null || step.IsGroup)
                throw new InvalidOperationException("Rule step " + ruleStepId + " is not a condition of the rule");
            if (!RuleStep.IsToolboxStep(toolboxStepId))
                throw new ArgumentException("There is no toolbox step " + toolboxStepId, "toolboxStepId");
            step.ToolboxNodes = toolboxNodes;
            step.ToolboxStepId = toolboxStepId;
            string[] inputs = step.InputData.Select(d => d.Name).ToArray();
            step.InputMapping = (step.InputMapping ?? new Mapping.IInputMapping[0]).Where(m => m != null && inputs.Contains(m.InputDataName)).ToArray();
            rule.OnPropertyChanged("Steps");
        }

        public virtual void RemoveStep(AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            Rule rule = GetRule(ruleSessionId);
            RuleStep step = rule.GetStepById(ruleStepId);
            if (step == null)
                throw new InvalidOperationException("Rule step " + ruleStepId + " is not a step of the rule");
            rule.RemoveStep(step);
        }

        private static Rule GetRule(string ruleSessionId)
        {
            Rule rule = GetFlowFromSession(ruleSessionId);
            if (rule == null)
                throw new InvalidOperationException("There is no edit session " + ruleSessionId);
            return rule;
        }
    }
}
