// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.IgnoreAccessRestrictionsAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Marks a service method that any caller may call, whatever its access rights.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class IgnoreAccessRestrictionsAttribute : Attribute
    {
    }
}
