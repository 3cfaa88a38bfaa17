// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverTreeDynamicModel.
namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>Child nodes that change while shown: the tree adds and removes their views.</summary>
    public interface ISilverTreeDynamicModel : ISilverTreeModel
    {
        event SilverTreeModelEventHandler NodeAdded;

        event SilverTreeModelEventHandler NodeRemoved;
    }
}
