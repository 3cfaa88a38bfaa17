// Stand-in for the platform's type TorveNor.Design.Properties.PropertyHiddenAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Marks a property that the property editor does not show.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropertyHiddenAttribute : Attribute
    {
        public PropertyHiddenAttribute()
            : this(true)
        {
        }

        public PropertyHiddenAttribute(bool hidden)
        {
            Hidden = hidden;
        }

        public bool Hidden { get; private set; }
    }
}
