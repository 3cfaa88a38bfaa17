// Stand-in for the platform's type TorveNor.Design.Properties.ExcludeInDescriptionAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Leaves a property out of the entity's generated description.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ExcludeInDescriptionAttribute : Attribute
    {
    }
}
