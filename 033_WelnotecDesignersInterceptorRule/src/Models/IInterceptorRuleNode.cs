/*
 * Contract for rule-tree nodes that react to a show-hidden toggle and a text filter.
 */
namespace Welnotec.Designers.InterceptorRules.Models
{
    public interface IInterceptorRuleNode
    {
        void UpdateShowHidden(bool value);
        void UpdateNodeFilter(string value);
        bool IsHidden { get; }

    }
}
