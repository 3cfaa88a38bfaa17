// Stand-in for the Welnotec designers' type Welnotec.Designers.Rules.Models.RuleVerbLeafNodeModel.
using Decisions.Silverlight.UI.Tree;

namespace Welnotec.Designers.Rules.Models
{
    /// <summary>A condition (verb) in the tree of verbs a rule step can take.</summary>
    public class RuleVerbLeafNodeModel : SilverNodeModelBase<DummyTreeModel>
    {
        public RuleVerbLeafNodeModel(RuleVerbToolboxInfo toolboxInfo)
            : base(new DummyTreeModel())
        {
            ToolboxInfo = toolboxInfo;
            Label = toolboxInfo == null ? null : toolboxInfo.Name;
        }

        public RuleVerbToolboxInfo ToolboxInfo { get; private set; }
    }
}
