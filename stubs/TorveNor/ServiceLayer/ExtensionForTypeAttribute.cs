// Stand-in for the platform's type TorveNor.ServiceLayer.ExtensionForTypeAttribute.
using System;

namespace TorveNor.ServiceLayer
{
    /// <summary>Names the entity type that extension data extends.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ExtensionForTypeAttribute : Attribute
    {
        public ExtensionForTypeAttribute(Type extendedType)
        {
            ExtendedType = extendedType;
        }

        public Type ExtendedType { get; private set; }
    }
}
