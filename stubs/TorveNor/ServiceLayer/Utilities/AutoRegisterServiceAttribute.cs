// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.AutoRegisterServiceAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>
    /// Marks a service class that the platform hosts under a name, for the given service contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterServiceAttribute : Attribute
    {
        public AutoRegisterServiceAttribute(string name)
        {
            Name = name;
        }

        public AutoRegisterServiceAttribute(string name, Type contract) : this(name)
        {
            Contract = contract;
        }

        public string Name { get; private set; }

        public Type Contract { get; private set; }
    }
}
