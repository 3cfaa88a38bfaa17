// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Timber.SilverNode.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Tree;

namespace Decisions.Silverlight.UI.Controls.Timber
{
    /// <summary>The view of one node of a SilverTree: shows the node model (NodeData) and its child nodes.</summary>
    public class SilverNode : TreeViewItem, IProvider<SilverNode>
    {
        private readonly SilverTree tree;

        internal SilverNode(SilverTree tree, ISilverNodeModel model, SilverNode parent)
        {
            this.tree = tree;
            NodeData = model;
            ParentNode = parent;
            DataContext = model;
            if (model != null && parent != null && parent.NodeData != null)
                model.ParentNode = parent.Model;
            SetBinding(HeaderProperty, new Binding("Label"));
            AddHandler(ExpandedEvent, new RoutedEventHandler((s, e) =>
            {
                if (e.OriginalSource == this)
                    LoadChildren();
            }));
            Loaded += (s, e) => tree.OnNodeLoaded(this);
        }

        /// <summary>The node model this view shows.</summary>
        public object NodeData { get; private set; }

        public SilverNode ParentNode { get; private set; }

        public new bool Expanded
        {
            get { return IsExpanded; }
            set { IsExpanded = value; }
        }

        public SilverNode[] ChildNodes
        {
            get { return Items.OfType<SilverNode>().ToArray(); }
        }

        public SilverTree Tree
        {
            get { return tree; }
        }

        SilverNode IProvider<SilverNode>.GetProvidedStuff()
        {
            return this;
        }

        internal ISilverNodeModel Model
        {
            get { return NodeData as ISilverNodeModel; }
        }

        /// <summary>Shows the child nodes of the model; a model still to be loaded is loaded first.</summary>
        internal void LoadChildren()
        {
            ISilverTreeModel children = Model == null ? null : Model.Children;
            ISilverTreeAsyncModel async = children as ISilverTreeAsyncModel;
            if (async != null && !async.IsInitialized)
            {
                async.Initialized -= OnChildrenInitialized;
                async.Initialized += OnChildrenInitialized;
                async.Initialize();
                return;
            }
            Rebuild();
        }

        private void OnChildrenInitialized(object sender, System.EventArgs e)
        {
            TorveNor.SL.SilverDispatcher.Send(Rebuild);
        }

        internal void Rebuild()
        {
            ISilverTreeModel children = Model == null ? null : Model.Children;
            ISilverNodeModel[] models = children == null ? new ISilverNodeModel[0] : children.Nodes ?? new ISilverNodeModel[0];
            foreach (object placeholder in Items.Cast<object>().Where(i => !(i is SilverNode)).ToList())
                Items.Remove(placeholder);
            List<SilverNode> existing = ChildNodes.ToList();
            foreach (SilverNode node in existing.Where(n => !models.Contains(n.Model)))
            {
                Items.Remove(node);
                tree.OnNodeRemoved(node);
            }
            for (int i = 0; i < models.Length; i++)
            {
                SilverNode node = existing.FirstOrDefault(n => n.Model == models[i]);
                if (node == null)
                {
                    node = tree.CreateNode(models[i], this);
                    Items.Insert(System.Math.Min(i, Items.Count), node);
                    tree.OnNodeAdded(node);
                }
            }
            ApplyStyle();
        }

        internal void ApplyStyle()
        {
            ISilverNodeModel model = Model;
            if (model == null)
                return;
            bool leaf = model.Children == null || (!(model.Children is ISilverTreeAsyncModel) && (model.Children.Nodes == null || model.Children.Nodes.Length == 0));
            Style style = leaf ? (model.LeafStyle ?? model.Style) : model.Style;
            if (style != null && Style != style)
                Style = style;
        }
    }
}
