/*
 * Category node whose children sit in an InterceptorRuleTreeModel built from the same node info
 * and context id.
 */
using Decisions.Silverlight.UI.Tree;
using TorveNor.Design.Flow.InterceptorRules;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Controls.Timber;

namespace Welnotec.Designers.InterceptorRules.Models
{
	public class InterceptorRuleNodeModel : InterceptorRuleCategoryNodeBase<InterceptorRuleTreeModel>
	{
		public InterceptorRuleNodeModel(InterceptorNodeInfo root, string interceptorContextId)
			: base(new InterceptorRuleTreeModel(root, interceptorContextId), root)
		{
		}

		public override Style Style
		{
			get
			{ 
				// The root node, the one with an empty path, keeps the base style; other
				// categories use the category style.
				if (isRoot)
					return base.Style;
				return InterceptorRuleEditorStyles.InterceptorCategoryStyle; 
			}
		}
	}
}
