/*
 * Category node for an array, with children in an InterceptorRuleArrayTreeModel and a hidden state
 * taken from its own node info rather than its children.
 */
using System.Windows;
using Decisions.Silverlight.UI.Tree;
using TorveNor.Design.Flow.InterceptorRules;

namespace Welnotec.Designers.InterceptorRules.Models
{
	public class InterceptorRuleArrayNodeModel : InterceptorRuleCategoryNodeBase<InterceptorRuleArrayTreeModel>
	{
		private InterceptorNodeInfo root;

		internal string Path { get; private set; }

		public InterceptorRuleArrayNodeModel(InterceptorNodeInfo root, string interceptorContextId) :
			base(new InterceptorRuleArrayTreeModel(root, interceptorContextId), root)
		{
			this.root = root;
			this.Path = root.Path;
			UpdateHiddenState();
		}

		public override Style Style
		{
			get 
			{ 
				return InterceptorRuleEditorStyles.InterceptorArrayCategoryStyle;
			}
		}

		public override void UpdateHiddenState()
		{
			// The base constructor calls this override before root is assigned, so it returns
			// then; the constructor calls it again afterwards.
			if (this.root == null)
				return;
			UpdateHiddenState(this.root.IsHidden);
		}
	}
}
