// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.StringValueAttribute.
using System;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>The text the designer shows for an enum value.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
