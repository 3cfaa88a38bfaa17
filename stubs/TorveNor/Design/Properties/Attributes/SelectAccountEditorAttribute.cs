// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.SelectAccountEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property by picking an account.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SelectAccountEditorAttribute : Attribute
    {
    }
}
