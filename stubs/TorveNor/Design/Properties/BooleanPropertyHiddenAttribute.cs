// Stand-in for the platform's type TorveNor.Design.Properties.BooleanPropertyHiddenAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Hides a property while another (bool) property has the given value.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class BooleanPropertyHiddenAttribute : Attribute
    {
        public BooleanPropertyHiddenAttribute(string propertyName, bool hiddenWhen)
        {
            PropertyName = propertyName;
            HiddenWhen = hiddenWhen;
        }

        public string PropertyName { get; private set; }

        public bool HiddenWhen { get; private set; }
    }
}
