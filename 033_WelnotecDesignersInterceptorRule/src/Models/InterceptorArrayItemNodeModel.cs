/*
 * Tree node for one item of an array in the interceptor rule editor. It picks up its remove link
 * and label from the applied template, sends remove clicks to the parent array's tree model, and
 * marks removal by turning the label red.
 */
using System.Collections.Generic;
using System.Windows;
using TorveNor.Design.Flow.InterceptorRules;
using Decisions.Silverlight.UI.Tree;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Welnotec.Designers.InterceptorRules.Models
{
	public class InterceptorArrayItemNodeModel : InterceptorRuleNodeModel, ISilverNodeModelWithProcessOfTemplate
	{
		internal InterceptorNodeInfo NodeInfo { get; private set; }

		private ButtonBase btnRemove = null;
		private TextBlock labelBlock = null;
		private bool removed = false;

		public InterceptorArrayItemNodeModel(InterceptorNodeInfo root, string interceptorContextId)
			: base(root, interceptorContextId)
		{
			this.NodeInfo = root;
		}

		public override Style Style
		{
			get
			{
				return InterceptorRuleEditorStyles.InterceptorArrayItemStyle;
			}
		}

		public void ProcessTemplate(IDictionary<string, DependencyObject> templateChildren)
		{
			// Unhooking the previous button first leaves exactly one Click handler attached when
			// the template is applied again, not one per application.
			if (this.btnRemove != null)
				this.btnRemove.Click -= OnRemoveItemButtonClick;

			this.btnRemove = templateChildren.ContainsKey("lnkRemove") ? templateChildren["lnkRemove"] as ButtonBase : null;

			if (this.btnRemove != null)
				this.btnRemove.Click += OnRemoveItemButtonClick;

			this.labelBlock = templateChildren.ContainsKey("Label") ? templateChildren["Label"] as TextBlock : null;
		}

		/// <summary>
		/// Names of the template parts ProcessTemplate looks up; a missing or differently typed
		/// part leaves its field null.
		/// </summary>
		public string[] TemplateChildren
		{
			get { return new string[] { "lnkRemove", "Label" }; }
		}

		private void OnRemoveItemButtonClick(object sender, RoutedEventArgs e)
		{
			// Removal only happens when the parent node's children are an
			// InterceptorRuleArrayTreeModel; otherwise the click is ignored.
			var parent = this.ParentNode == null ? null : this.ParentNode.Children as InterceptorRuleArrayTreeModel;
			if (parent != null)
				parent.RemoveItem(this);
		}

		public bool WasRemoved
		{
			get { return removed; }
			set 
			{ 
				if (this.removed == value)
					return;
				this.removed = value;
				OnPropertyChanged("WasRemoved");
				// Only a change to true recolors the label, and only if ProcessTemplate has found
				// it.
				if (value && this.labelBlock != null)
					this.labelBlock.Foreground = new SolidColorBrush(Colors.Red);
			}
		}

		internal void UpdateLabel(string label)
		{
			this.Label = label;
		}
	}
}
