// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverUINodeModel.
using System.Windows;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>A node that is told the view (SilverNode) the tree shows it in.</summary>
    public interface ISilverUINodeModel
    {
        void SetView(UIElement element);
    }
}
