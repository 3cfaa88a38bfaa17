// Stand-in for the platform's type TorveNor.Utilities.AOP.LogBeforeMethodAttribute.
using System;

namespace TorveNor.Utilities.AOP
{
    /// <summary>Asks the platform to log a method's arguments before it runs.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class LogBeforeMethodAttribute : Attribute
    {
    }
}
