// Stand-in for the platform's type TorveNor.Utilities.validation.Rules.NullRuleAttribute.
using System;

namespace TorveNor.Utilities.validation.Rules
{
    /// <summary>A validation rule: the property must have a value.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NullRuleAttribute : RuleAttribute
    {
        public NullRuleAttribute()
            : this(null, BreakLevel.Fatal)
        {
        }

        public NullRuleAttribute(string message, BreakLevel breakLevel)
        {
            Message = message;
            BreakLevel = breakLevel;
        }

        public string Message { get; private set; }

        public BreakLevel BreakLevel { get; private set; }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return value != null
                ? new ValidationIssue[0]
                : new[] { new ValidationIssue(owningObject, Message ?? name + " must be set", "", BreakLevel, name) };
        }
    }
}
