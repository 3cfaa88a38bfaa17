// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.SelectGroupsEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property by picking groups.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SelectGroupsEditorAttribute : Attribute
    {
    }
}
