// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Timber.SilverTreeNodeEventArgs.
using System;
using Decisions.Silverlight.UI.Tree;

namespace Decisions.Silverlight.UI.Controls.Timber
{
    /// <summary>A node of a SilverTree (its view and its model).</summary>
    public class SilverTreeNodeEventArgs : EventArgs
    {
        public SilverTreeNodeEventArgs(SilverNode node)
        {
            Node = node;
        }

        public SilverNode Node { get; private set; }

        public ISilverNodeModel NodeModel
        {
            get { return Node == null ? null : Node.NodeData as ISilverNodeModel; }
        }
    }
}
