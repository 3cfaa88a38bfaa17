// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverNodeActionModel.
using Decisions.Silverlight.UI.Controls;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>A node with a context menu of actions.</summary>
    public interface ISilverNodeActionModel
    {
        bool HasActions { get; }

        ContextMenuItem[] GetActions();
    }
}
