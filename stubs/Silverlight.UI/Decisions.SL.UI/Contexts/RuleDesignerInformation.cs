// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Contexts.RuleDesignerInformation.
namespace Decisions.Silverlight.UI.Contexts
{
    /// <summary>What the rule designer provides to its parts: the rule's edit session.</summary>
    public class RuleDesignerInformation : DesignerInformation
    {
        public string RuleSessionId { get; set; }
    }
}
