// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.RegisterUserAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Marks a service method that runs as the user of its context argument.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class RegisterUserAttribute : Attribute
    {
    }
}
