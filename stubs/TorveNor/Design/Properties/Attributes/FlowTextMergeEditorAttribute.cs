// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.FlowTextMergeEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a text that merges flow data into it ("{Order.Total}"), over one line or several.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FlowTextMergeEditorAttribute : Attribute
    {
        public FlowTextMergeEditorAttribute()
        {
        }

        public FlowTextMergeEditorAttribute(bool multiLine)
        {
            MultiLine = multiLine;
        }

        public bool MultiLine { get; private set; }
    }
}
