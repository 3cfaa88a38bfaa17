// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.RichTextInputEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a text property as rich text.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class RichTextInputEditorAttribute : Attribute
    {
        public RichTextInputEditorAttribute()
        {
        }

        /// <summary>The editor's height.</summary>
        public RichTextInputEditorAttribute(int height)
        {
            Height = height;
        }

        public int Height { get; private set; }
    }
}
