// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.TextMergeFieldSelectorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property by picking one of the document's merge fields of this type.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class TextMergeFieldSelectorAttribute : Attribute
    {
        public TextMergeFieldSelectorAttribute(Type fieldType)
        {
            FieldType = fieldType;
        }

        public Type FieldType { get; private set; }
    }
}
