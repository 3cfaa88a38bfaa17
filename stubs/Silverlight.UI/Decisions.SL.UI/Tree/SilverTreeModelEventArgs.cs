// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.SilverTreeModelEventArgs.
using System;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>A node was added to or removed from a tree model, at an index.</summary>
    public class SilverTreeModelEventArgs : EventArgs
    {
        public SilverTreeModelEventArgs(ISilverNodeModel node, int index)
        {
            Node = node;
            Index = index;
        }

        public ISilverNodeModel Node { get; private set; }

        public int Index { get; private set; }
    }

    public delegate void SilverTreeModelEventHandler(object sender, SilverTreeModelEventArgs e);
}
