// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.SelectAccountsEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a property by picking accounts.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SelectAccountsEditorAttribute : Attribute
    {
    }
}
