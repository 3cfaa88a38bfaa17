// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.FilePickerEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>
    /// Edits a property by picking a file. Convert turns the property's value into what the editor
    /// shows (targetType null) and a picked file (FileData) back into the property's type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FilePickerEditorAttribute : Attribute
    {
        public virtual object Convert(Type targetType, object value)
        {
            return value;
        }
    }
}
