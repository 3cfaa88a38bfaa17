// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.LinkArrayEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits an array property item by item through links.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class LinkArrayEditorAttribute : Attribute
    {
    }
}
