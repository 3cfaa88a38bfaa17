// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.DummyTreeModel.
namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>The child nodes of a leaf: none.</summary>
    public class DummyTreeModel : ISilverTreeModel
    {
        public ISilverNodeModel[] Nodes
        {
            get { return new ISilverNodeModel[0]; }
        }
    }
}
