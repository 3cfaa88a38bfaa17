/*
 * Sorts element registrations by the Order of the flow or rule each refers to, so entries with no
 * order come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.FlowSets{
    public class FlowSetFlowRuleComparer : IComparer<ElementRegistration>
    {
        public int Compare(ElementRegistration x, ElementRegistration y)
        {
            // Null registrations sort before others, and two nulls count as equal.
            if (x == null && y == null) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            int? orderX = GetOrdFor(x);
            int? orderY = GetOrdFor(y);
            // A missing order sorts first: null against 3 returns -1.
            if (!orderX.HasValue && !orderY.HasValue) return 0;
            if (!orderX.HasValue) return -1;
            if (!orderY.HasValue) return 1;
            return orderX.Value.CompareTo(orderY.Value);
        }
        private int? GetOrdFor(ElementRegistration x)
        {
            // The flow is checked before the rule, so an element tagged as both takes the flow's
            // order.
            if (x.ElementAttribute.Contains(ElementType.Flow))
            {
                var flow = FlowEngine.GetFlow(x.ComponentRegistrationId);
                return flow?.Order;
            }
            else if(x.ElementAttribute.Contains(ElementType.Rule))
            {
                var rule = RuleEngine.LoadRuleByID(x.ComponentRegistrationId, false, true);
                return rule?.Order;
            }
            // Elements that are neither flows nor rules have no order.
            return null;
        }
    }
}
