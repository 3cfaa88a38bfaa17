// Stand-in for the platform's type TorveNor.Utilities.validation.Rules.ArrayEmptyRuleAttribute.
using System;

namespace TorveNor.Utilities.validation.Rules
{
    /// <summary>A validation rule: the array property must hold at least one item.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ArrayEmptyRuleAttribute : Attribute
    {
        public ArrayEmptyRuleAttribute()
        {
        }

        public ArrayEmptyRuleAttribute(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
