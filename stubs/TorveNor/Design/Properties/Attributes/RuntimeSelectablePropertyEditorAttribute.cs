// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.RuntimeSelectablePropertyEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Marks an editor attribute that a designer may choose for a property at run time.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RuntimeSelectablePropertyEditorAttribute : Attribute
    {
    }
}
