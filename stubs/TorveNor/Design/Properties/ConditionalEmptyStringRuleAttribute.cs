// Stand-in for the platform's type TorveNor.Design.Properties.ConditionalEmptyStringRuleAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>The string must not be empty when the named bool property says so.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ConditionalEmptyStringRuleAttribute : Attribute
    {
        public ConditionalEmptyStringRuleAttribute(string conditionPropertyName, BoolConditionalRuleType ruleType)
        {
            ConditionPropertyName = conditionPropertyName;
            RuleType = ruleType;
        }

        public string ConditionPropertyName { get; private set; }

        public BoolConditionalRuleType RuleType { get; private set; }
    }
}
