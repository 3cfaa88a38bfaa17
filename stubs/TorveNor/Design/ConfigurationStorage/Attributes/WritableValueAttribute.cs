// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute.
using System;

namespace TorveNor.Design.ConfigurationStorage.Attributes
{
    /// <summary>Marks a member whose value is stored with the object's configuration.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class WritableValueAttribute : Attribute
    {
    }
}
