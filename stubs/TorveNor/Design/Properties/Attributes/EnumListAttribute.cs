// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.EnumListAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits an array of enum values by picking them from the values of the enum type.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EnumListAttribute : Attribute
    {
        public EnumListAttribute(Type enumType)
        {
            EnumType = enumType;
        }

        public Type EnumType { get; private set; }
    }
}
