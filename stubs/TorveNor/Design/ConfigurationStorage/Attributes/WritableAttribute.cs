// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.Attributes.WritableAttribute.
using System;

namespace TorveNor.Design.ConfigurationStorage.Attributes
{
    /// <summary>Marks a class whose writable values are stored with the configuration.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public class WritableAttribute : Attribute
    {
    }
}
