// Stand-in for the platform's type TorveNor.Design.Properties.PropertyHiddenByValueAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>
    /// Hides a property in the editor while another property has (or, with hideOnMatch false,
    /// lacks) the given value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class PropertyHiddenByValueAttribute : Attribute
    {
        public PropertyHiddenByValueAttribute(string propertyName, object value, bool hideOnMatch = true)
        {
            PropertyName = propertyName;
            Value = value;
            HideOnMatch = hideOnMatch;
        }

        /// <summary>Hides the property while the yes/no property of that name is true.</summary>
        public PropertyHiddenByValueAttribute(string propertyName) : this(propertyName, true)
        {
        }

        public string PropertyName { get; private set; }

        public object Value { get; private set; }

        public bool HideOnMatch { get; private set; }
    }
}
