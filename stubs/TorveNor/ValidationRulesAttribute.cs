// Stand-in for the platform's type TorveNor.ValidationRulesAttribute.
using System;

namespace TorveNor
{
    /// <summary>Marks the method that returns a type's validation issues.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class ValidationRulesAttribute : Attribute
    {
    }
}
