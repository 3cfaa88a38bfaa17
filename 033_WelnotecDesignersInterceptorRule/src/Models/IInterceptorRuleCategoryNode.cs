/*
 * Declares a rule-tree node that can also recompute its own hidden state.
 */
using Decisions.Silverlight.UI.Tree;
using TorveNor.Design.Flow.InterceptorRules;

namespace Welnotec.Designers.InterceptorRules.Models
{
    public interface IInterceptorRuleCategoryNode : IInterceptorRuleNode
    {
        void UpdateHiddenState();

    }
}
