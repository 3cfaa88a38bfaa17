// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.CreateRuleAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens the designer on a new rule in the folder.</summary>
    public class CreateRuleAction : BaseActionType
    {
        public CreateRuleAction()
            : base("Create Rule")
        {
        }

        /// <summary>Opens the designer (with its title) on a new rule of the behaviour type, from the template given, if any.</summary>
        public CreateRuleAction(string name, string description, string category, string title, string templateId, string ruleBehaviorType)
            : base(name, description, category)
        {
            Title = title;
            TemplateId = templateId;
            RuleBehaviorType = ruleBehaviorType;
        }

        public string Title { get; set; }

        public string TemplateId { get; set; }

        public string RuleBehaviorType { get; set; }
    }
}
