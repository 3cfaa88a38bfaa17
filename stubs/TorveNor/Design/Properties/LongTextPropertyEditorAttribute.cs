// Stand-in for the platform's type TorveNor.Design.Properties.LongTextPropertyEditorAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Edits a text property in a multi-line box of this height.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LongTextPropertyEditorAttribute : Attribute
    {
        public LongTextPropertyEditorAttribute() : this(0)
        {
        }

        public LongTextPropertyEditorAttribute(int height)
        {
            Height = height;
        }

        public int Height { get; private set; }
    }
}
