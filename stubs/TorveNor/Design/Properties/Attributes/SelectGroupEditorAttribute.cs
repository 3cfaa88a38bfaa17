// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.SelectGroupEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property that holds a group id by picking a group.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SelectGroupEditorAttribute : Attribute
    {
    }
}
