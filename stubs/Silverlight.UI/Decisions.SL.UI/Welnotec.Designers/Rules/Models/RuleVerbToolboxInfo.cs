// Stand-in for the Welnotec designers' toolbox information of a rule verb (Welnotec.Designers.Rules.Models).
namespace Welnotec.Designers.Rules.Models
{
    /// <summary>A condition (toolbox step) a rule step can take: its toolbox nodes and id.</summary>
    public class RuleVerbToolboxInfo
    {
        public string Name { get; set; }

        public string[] StepNode { get; set; }

        public string StepId { get; set; }
    }
}
