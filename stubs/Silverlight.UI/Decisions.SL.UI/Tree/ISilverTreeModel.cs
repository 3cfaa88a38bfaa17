// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverTreeModel.
namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>The child nodes of a tree node (or of the tree).</summary>
    public interface ISilverTreeModel
    {
        ISilverNodeModel[] Nodes { get; }
    }
}
