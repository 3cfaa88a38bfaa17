// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.EnumEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits an enum property with a list of its values.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EnumEditorAttribute : Attribute
    {
        public EnumEditorAttribute()
        {
        }

        public EnumEditorAttribute(SelectStringEditorType editorType, bool useDescriptions)
        {
            EditorType = editorType;
            UseDescriptions = useDescriptions;
        }

        public SelectStringEditorType EditorType { get; private set; }

        public bool UseDescriptions { get; private set; }
    }
}
