// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.StringListAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Edits a string array by choosing among the values of another property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class StringListAttribute : Attribute
    {
        public StringListAttribute(string valuesPropertyName)
        {
            ValuesPropertyName = valuesPropertyName;
        }

        public string ValuesPropertyName { get; private set; }
    }
}
