// Stand-in for the platform's type TorveNor.Utilities.LogCallStartAttribute.
using System;

namespace TorveNor.Utilities
{
    /// <summary>Asks the platform to log when a method is called.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class LogCallStartAttribute : Attribute
    {
    }
}
