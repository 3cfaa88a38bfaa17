// Stand-in for the platform's type TorveNor.Utilities.AOP.LogAfterMethodAttribute.
using System;

namespace TorveNor.Utilities.AOP
{
    /// <summary>Asks the platform to log a method's result after it runs.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class LogAfterMethodAttribute : Attribute
    {
    }
}
