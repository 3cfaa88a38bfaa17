// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Timber.SilverTree.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Decisions.Silverlight.UI.Tree;

namespace Decisions.Silverlight.UI.Controls.Timber
{
    /// <summary>
    /// A tree that shows a model of nodes (RootModelNode): each node model gets a view
    /// (SilverNode) styled as the model asks, with its context menu of actions and its child nodes
    /// (loaded when first opened); models that change add and remove views.
    /// </summary>
    public class SilverTree : TreeView
    {
        private ISilverNodeModel rootModelNode;

        public SilverTree()
        {
            SelectedItemChanged += (s, e) =>
            {
                if (SelectedNodeChanged != null && SelectedNode != null)
                    SelectedNodeChanged(this, new SilverTreeNodeEventArgs(SelectedNode));
            };
        }

        /// <summary>Selects a node as soon as it is added.</summary>
        public bool AutoSelectNewNodes { get; set; }

        public event EventHandler<SilverTreeNodeEventArgs> SelectedNodeChanged;

        public event EventHandler<SilverTreeNodeEventArgs> TreeNodeAdded;

        public event EventHandler<SilverTreeNodeEventArgs> TreeNodeRemoved;

        public ISilverNodeModel RootModelNode
        {
            get { return rootModelNode; }
            set
            {
                rootModelNode = value;
                Items.Clear();
                if (value != null)
                {
                    SilverNode root = CreateNode(value, null);
                    Items.Add(root);
                    // Expanding loads the children (SilverNode's Expanded handler).
                    root.IsExpanded = true;
                }
            }
        }

        public SilverNode RootNode
        {
            get { return Items.OfType<SilverNode>().FirstOrDefault(); }
        }

        public SilverNode SelectedNode
        {
            get { return SelectedItem as SilverNode; }
            set
            {
                if (value != null)
                    value.IsSelected = true;
                else if (SelectedNode != null)
                    SelectedNode.IsSelected = false;
            }
        }

        /// <summary>The first shown node whose model matches.</summary>
        public SilverNode FindNode(Func<ISilverNodeModel, bool> match)
        {
            return AllNodes(RootNode).FirstOrDefault(n => n.NodeData is ISilverNodeModel && match((ISilverNodeModel)n.NodeData));
        }

        public void ScrollNodeIntoView(SilverNode node)
        {
            if (node != null)
                node.BringIntoView();
        }

        private static IEnumerable<SilverNode> AllNodes(SilverNode node)
        {
            if (node == null)
                yield break;
            yield return node;
            foreach (SilverNode child in node.ChildNodes)
                foreach (SilverNode descendant in AllNodes(child))
                    yield return descendant;
        }

        internal SilverNode CreateNode(ISilverNodeModel model, SilverNode parent)
        {
            SilverNode node = new SilverNode(this, model, parent);
            ISilverTreeAsyncModel async = model.Children as ISilverTreeAsyncModel;
            if (async != null && !async.IsInitialized)
                node.Items.Add(new TreeViewItem { Header = "..." });
            else
                node.Rebuild();
            ISilverTreeDynamicModel dynamic = model.Children as ISilverTreeDynamicModel;
            if (dynamic != null)
            {
                dynamic.NodeAdded += (s, e) => TorveNor.SL.SilverDispatcher.Send(node.Rebuild);
                dynamic.NodeRemoved += (s, e) => TorveNor.SL.SilverDispatcher.Send(node.Rebuild);
            }
            ISilverNodeActionModel actions = model as ISilverNodeActionModel;
            if (actions != null && actions.HasActions)
                node.ContextMenuOpening += (s, e) => ContextMenuView.Attach(node, actions.GetActions());
            node.ApplyStyle();
            ISilverUINodeModel ui = model as ISilverUINodeModel;
            if (ui != null)
                ui.SetView(node);
            return node;
        }

        internal void OnNodeLoaded(SilverNode node)
        {
            ISilverNodeModelWithProcessOfTemplate templated = node.NodeData as ISilverNodeModelWithProcessOfTemplate;
            if (templated == null)
                return;
            Dictionary<string, DependencyObject> parts = new Dictionary<string, DependencyObject>();
            foreach (string name in templated.TemplateChildren ?? new string[0])
            {
                DependencyObject found = FindNamed(node, name);
                if (found != null)
                    parts[name] = found;
            }
            templated.ProcessTemplate(parts);
        }

        private static DependencyObject FindNamed(DependencyObject root, string name)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(root); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(root, i);
                if (child is SilverNode)
                    continue;
                FrameworkElement element = child as FrameworkElement;
                if (element != null && element.Name == name)
                    return element;
                DependencyObject found = FindNamed(child, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal void OnNodeAdded(SilverNode node)
        {
            if (AutoSelectNewNodes)
                node.IsSelected = true;
            if (TreeNodeAdded != null)
                TreeNodeAdded(this, new SilverTreeNodeEventArgs(node));
        }

        internal void OnNodeRemoved(SilverNode node)
        {
            if (TreeNodeRemoved != null)
                TreeNodeRemoved(this, new SilverTreeNodeEventArgs(node));
        }
    }
}
