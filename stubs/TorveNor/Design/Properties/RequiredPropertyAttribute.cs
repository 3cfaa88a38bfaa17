// Stand-in for the platform's type TorveNor.Design.Properties.RequiredPropertyAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Marks a property that must have a value; the message is the validation issue shown when it has none.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class RequiredPropertyAttribute : Attribute
    {
        public RequiredPropertyAttribute(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
