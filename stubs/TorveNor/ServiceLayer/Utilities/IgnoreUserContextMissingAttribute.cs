// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.IgnoreUserContextMissingAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Marks a service method that may be called without a user context (as other instances call it).</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class IgnoreUserContextMissingAttribute : Attribute
    {
    }
}
