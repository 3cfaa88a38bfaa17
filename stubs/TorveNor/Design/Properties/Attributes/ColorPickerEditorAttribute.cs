// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.ColorPickerEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>The property (a colour as text, such as "#ff406080") is edited with a colour picker.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColorPickerEditorAttribute : Attribute
    {
    }
}
