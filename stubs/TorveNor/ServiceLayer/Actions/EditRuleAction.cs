// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.EditRuleAction.
namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>Opens a rule in the rule designer, with sample data (SampleId) where given.</summary>
    public class EditRuleAction : BaseActionType
    {
        public EditRuleAction(string ruleId)
            : base("Edit Rule")
        {
            RuleId = ruleId;
        }

        public string RuleId { get; private set; }

        public string SampleId { get; set; }
    }
}
