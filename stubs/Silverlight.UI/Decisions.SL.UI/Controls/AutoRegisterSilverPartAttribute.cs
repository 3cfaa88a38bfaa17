// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.AutoRegisterSilverPartAttribute.
using System;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>Registers a part in the page designer's toolbox, under a name and a category.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class AutoRegisterSilverPartAttribute : Attribute
    {
        public AutoRegisterSilverPartAttribute(string name, string category)
        {
            Name = name;
            Category = category;
        }

        public string Name { get; private set; }

        public string Category { get; private set; }
    }
}
