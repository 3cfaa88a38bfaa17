// Stand-in for the platform's type TorveNor.Design.Flow.DefaultRuleBehavior.
using System.Linq;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A rule's behaviour: what the designer lets the user change, the inputs the rule declares
    /// and the input values it gets before it runs. This default changes nothing.
    /// </summary>
    public class DefaultRuleBehavior
    {
        public virtual bool IsUserSettable
        {
            get { return true; }
        }

        public virtual bool CanChangeOutputData
        {
            get { return true; }
        }

        public virtual bool CanChangeRuleType
        {
            get { return true; }
        }

        public virtual bool CanChangeBehavior
        {
            get { return true; }
        }

        public virtual bool ShowOrder
        {
            get { return false; }
        }

        public virtual bool AllowUserToEditRuleInputData
        {
            get { return true; }
        }

        public virtual bool AllowUserToEditRuleInputs(Rule r)
        {
            return AllowUserToEditRuleInputData;
        }

        public virtual string GetUnitTestFolderId(Rule r)
        {
            return null;
        }

        public virtual string GetUserMessage(Rule r)
        {
            return null;
        }

        public virtual void OnBehaviorAssigned(Rule r)
        {
        }

        /// <summary>The inputs the rule declares, from those set on it.</summary>
        public virtual DataDescription[] ProcessInputDeclaration(Rule rule, DataDescription[] inputData)
        {
            return inputData;
        }

        /// <summary>Fills in input values before the rule runs.</summary>
        public virtual void ProcessInputValues(Rule r, FlowStateData data)
        {
        }

        /// <summary>A rule with a statement that names no data is not valid.</summary>
        public virtual ValidationIssue[] RunRuleValidation(Rule rule)
        {
            System.Collections.Generic.List<ValidationIssue> issues = new System.Collections.Generic.List<ValidationIssue>();
            foreach (RuleStatement statement in rule.Statements)
            {
                if (string.IsNullOrEmpty(statement.DataName))
                {
                    issues.Add(new ValidationIssue(rule, "A statement of rule " + rule.Name + " names no data", null, BreakLevel.Fatal, null));
                }
            }
            foreach (RuleStep step in rule.Steps.Where(s => !s.IsGroup))
            {
                if (!RuleStep.IsToolboxStep(step.ToolboxStepId) || string.IsNullOrEmpty(step.AnchorDataPath))
                {
                    issues.Add(new ValidationIssue(rule, "A step of rule " + rule.Name + " has no condition on data", null, BreakLevel.Fatal, null));
                }
            }
            return issues.ToArray();
        }
    }
}
