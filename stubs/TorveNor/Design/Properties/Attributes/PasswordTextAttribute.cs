// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.PasswordTextAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Marks a property whose value the editor shows masked, as a password.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public class PasswordTextAttribute : Attribute
    {
    }
}
