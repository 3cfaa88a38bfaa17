// Stand-in for the platform's type TorveNor.Design.Flow.AutoRegisterMethodAttribute.
using System;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// Registers a method of an [AutoRegisterMethodsOnClass] class as a flow step under this name
    /// (also when the class registers only the methods that carry this attribute).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AutoRegisterMethodAttribute : Attribute
    {
        public AutoRegisterMethodAttribute(string name, bool registerForAgents = false)
        {
            Name = name;
            RegisterForAgents = registerForAgents;
        }

        public string Name { get; private set; }

        public bool RegisterForAgents { get; private set; }
    }
}
