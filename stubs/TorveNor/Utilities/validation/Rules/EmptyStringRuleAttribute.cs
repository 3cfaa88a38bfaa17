// Stand-in for the platform's type TorveNor.Utilities.validation.Rules.EmptyStringRuleAttribute.
using System;

namespace TorveNor.Utilities.validation.Rules
{
    /// <summary>A validation rule: the string property must not be empty.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EmptyStringRuleAttribute : Attribute
    {
        public EmptyStringRuleAttribute()
        {
        }

        public EmptyStringRuleAttribute(string message)
        {
            Message = message;
        }

        public EmptyStringRuleAttribute(string message, BreakLevel breakLevel)
            : this(message)
        {
            BreakLevel = breakLevel;
        }

        public string Message { get; private set; }

        /// <summary>How serious an empty value is.</summary>
        public BreakLevel BreakLevel { get; private set; }
    }
}
