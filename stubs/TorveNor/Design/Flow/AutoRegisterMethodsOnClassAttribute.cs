// Stand-in for the platform's type TorveNor.Design.Flow.AutoRegisterMethodsOnClassAttribute.
using System;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// Marks a class whose public methods each become a flow step, listed under the given
    /// category path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterMethodsOnClassAttribute : Attribute
    {
        public AutoRegisterMethodsOnClassAttribute(bool register, params string[] categories)
        {
            Register = register;
            Categories = categories ?? new string[0];
        }

        public bool Register { get; private set; }

        public string[] Categories { get; private set; }

        public bool RegisterForAgents { get; set; }
    }
}
