// Stand-in for the platform's type TorveNor.Design.Flow.AutoRegisterStepAttribute.
using System;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// Marks a step class (an ISyncStep) that the platform registers under a name and category path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoRegisterStepAttribute : Attribute
    {
        public AutoRegisterStepAttribute(string name, params string[] categories)
        {
            Name = name;
            Categories = categories ?? new string[0];
        }

        public string Name { get; private set; }

        public string[] Categories { get; private set; }
    }
}
