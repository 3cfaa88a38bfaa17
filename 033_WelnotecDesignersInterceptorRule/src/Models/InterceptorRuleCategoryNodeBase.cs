/*
 * Shared base for category nodes of the interceptor rule tree, generic over the tree model that
 * holds the children. Advanced mode is stored per node or inherited from the parent and announced
 * down the subtree. Hidden state is derived from the children, recomputed upward through parent
 * categories and applied to the node's SilverNode once SetView supplies a view.
 */
using System.Linq;
using System.Windows;

using System.Windows.Controls;
using TorveNor.Design.Flow.InterceptorRules;
using Decisions.Silverlight.UI.Tree;
using Decisions.Silverlight.UI.Controls.Timber;
using Decisions.Silverlight.UI.Providers;

namespace Welnotec.Designers.InterceptorRules.Models
{
	public abstract class InterceptorRuleCategoryNodeBase<T> : SilverNodeModelBase<T>, ISilverUINodeModel, IInterceptorRuleCategoryNode where T : ISilverTreeModel
	{
		protected readonly bool isRoot = false;
		private bool? isAdvancedMode = null;
		private UIElement view = null;
		private bool isHidden = false;

		public InterceptorRuleCategoryNodeBase(T treeModel, InterceptorNodeInfo root)
			: base(treeModel)
		{
			this.isRoot = string.IsNullOrWhiteSpace(root.Path);
			this.Label = root.DisplayLabel;
			UpdateHiddenState();
		}

		public override bool IsSelectable
		{
			get { return false; }
		}

		public void SetView(UIElement element)
		{
			this.view = element;
			UpdateNodeVisibility();
		}

		public bool IsInAdvancedMode
		{
			get
			{
				if (this.isAdvancedMode.HasValue)
					return this.isAdvancedMode.Value;
				else
				{ 
					// With no value of its own, the node inherits from a parent
					// InterceptorRuleNodeModel, or is false when there is none.
					InterceptorRuleNodeModel parentNodeModel = this.ParentNode as InterceptorRuleNodeModel;
					return parentNodeModel != null ? parentNodeModel.IsInAdvancedMode : false;
				}
			}
			set
			{
				if (this.isAdvancedMode == value)
					return;
				this.isAdvancedMode = value;
				RaiseAdvancedModeChanged();
			}
		}

		internal void RaiseAdvancedModeChanged()
		{
			// Each child type is checked in turn, so nodes, leaves and array nodes all hear of the
			// change before this node reports its own.
			foreach (ISilverNodeModel child in this.Model.Nodes)
			{
				var node = child as InterceptorRuleNodeModel;
				if (node != null)
					node.RaiseAdvancedModeChanged();
				else
				{
					var leaf = child as InterceptorRuleLeafModel;
					if (leaf != null)
						leaf.RaiseAdvancedModeChanged();
					else
					{ 
						var arrayNode = child as InterceptorRuleArrayNodeModel;
						if (arrayNode != null)
							arrayNode.RaiseAdvancedModeChanged();
					}
				}
			}
			OnPropertyChanged("IsInAdvancedMode");
		}

		public bool IsHidden
		{
			get { return this.isHidden; }
		}

		public virtual void UpdateHiddenState()
		{
			// Hidden only when every IInterceptorRuleNode child is hidden; other children are
			// ignored, and no children means hidden. For children hidden, visible, hidden, the
			// loop stops at the second with false.
			bool allInputsAreHidden = true;
			foreach (ISilverNodeModel node in this.Model.Nodes ?? new ISilverNodeModel[0])
			{
				if (node is IInterceptorRuleNode)
					allInputsAreHidden &= ((IInterceptorRuleNode)node).IsHidden;
				if (!allInputsAreHidden)
					break;
			}
			UpdateHiddenState(allInputsAreHidden);
		}

		protected void UpdateHiddenState(bool isHidden)
		{
			if (isHidden == this.isHidden)
				return;
			this.isHidden = isHidden;
			UpdateNodeVisibility();
			// Only an actual change gets here, so recomputation climbs parent categories and stops
			// at the first whose state stays the same.
			if (this.ParentNode is IInterceptorRuleCategoryNode)
				((IInterceptorRuleCategoryNode)this.ParentNode).UpdateHiddenState();
		}

		private void UpdateNodeVisibility()
		{
			SilverNode provider = this.view != null ? Extenders.GetProvidedStuff<SilverNode>(this.view) : null;
			if (provider != null)
			{
				// Only Visible and Collapsed are switched; without a view from SetView nothing
				// changes.
				if (this.isHidden && provider.Visibility == Visibility.Visible)
					provider.Visibility = Visibility.Collapsed;
				else if (!this.isHidden && provider.Visibility == Visibility.Collapsed)
					provider.Visibility = Visibility.Visible;
			}

		}

		public virtual void UpdateShowHidden(bool value)
		{
			foreach (IInterceptorRuleNode child in (this.Children.Nodes ?? new ISilverNodeModel[0]).OfType<IInterceptorRuleNode>())
			{
				child.UpdateShowHidden(value);
			}
		}

		public virtual void UpdateNodeFilter(string value)
		{
			foreach (IInterceptorRuleNode child in (this.Children.Nodes ?? new ISilverNodeModel[0]).OfType<IInterceptorRuleNode>())
			{
				child.UpdateNodeFilter(value);
			}
		}
	}
}
