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

        /// <summary>A step offered for data of one type: the input that takes the data, its type and whether it is a list.</summary>
        public AutoRegisterStepAttribute(string name, string inputName, Type inputType, bool inputIsList, params string[] categories)
            : this(name, categories)
        {
            InputName = inputName;
            InputType = inputType;
            InputIsList = inputIsList;
        }

        public string Name { get; private set; }

        public string InputName { get; private set; }

        public Type InputType { get; private set; }

        public bool InputIsList { get; private set; }

        /// <summary>The category path the step was listed under before (kept for flows that name it so).</summary>
        public string[] OldCategory { get; set; }

        public string[] Categories { get; private set; }
    }
}
