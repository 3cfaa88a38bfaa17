// Stand-in for the platform's type TorveNor.RuleAttribute.
using System;

namespace TorveNor
{
    /// <summary>
    /// A validation rule placed on a property. <see cref="ValidationEngine.RunRulesOnObject"/> calls
    /// <see cref="RunRule"/> with the property's name, the object that holds it and its value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public abstract class RuleAttribute : Attribute
    {
        public abstract ValidationIssue[] RunRule(string name, object owningObject, object value);
    }
}
