/*
 * Search filter that matches only elements whose behavior type name equals the full name of
 * InterceptedRuleSetFlow, the single entry handed to the base filter.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.SearchFilters;

namespace Decisions.FlowSets
{
    public class InterceptedRuleSetFlowBehaviorFilter : BaseElementBehaviorFilter
    {
        public InterceptedRuleSetFlowBehaviorFilter() : base(new string[] { typeof(InterceptedRuleSetFlow).FullName })
        {
        }
    }
}
