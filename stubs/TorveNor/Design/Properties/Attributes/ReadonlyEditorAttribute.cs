// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.ReadonlyEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Marks a property that the editor shows but does not let the user change.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ReadonlyEditorAttribute : Attribute
    {
    }
}
