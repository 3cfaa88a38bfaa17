// Stand-in for the platform's type TorveNor.Utilities.LogCallEndAttribute.
using System;

namespace TorveNor.Utilities
{
    /// <summary>Asks the platform to log when a method returns.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class LogCallEndAttribute : Attribute
    {
    }
}
