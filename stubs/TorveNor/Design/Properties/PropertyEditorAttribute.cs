// Stand-in for the platform's type TorveNor.Design.Properties.PropertyEditorAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>The editor (by assembly-qualified type name) that the property grid shows the property with.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(string editorTypeName)
        {
            EditorTypeName = editorTypeName;
        }

        public string EditorTypeName { get; private set; }
    }
}
