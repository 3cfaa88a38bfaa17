// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverNodeModel.
using System.ComponentModel;
using System.Windows;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>A node of a tree: its label, its child nodes, its parent, and how it is shown.</summary>
    public interface ISilverNodeModel : INotifyPropertyChanged
    {
        string Label { get; }

        ISilverTreeModel Children { get; }

        /// <summary>The node this one is a child of (the tree sets it when it shows the node).</summary>
        ISilverNodeModel ParentNode { get; set; }

        bool IsSelectable { get; }

        /// <summary>The style of the node's view (null: the tree's).</summary>
        Style Style { get; }

        /// <summary>The style of the node's view when it has no child nodes (null: Style).</summary>
        Style LeafStyle { get; }
    }
}
