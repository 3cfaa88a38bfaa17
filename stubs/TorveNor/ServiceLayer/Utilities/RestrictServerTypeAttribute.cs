// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.RestrictServerTypeAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Marks a service method that only instances of these types may call.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class RestrictServerTypeAttribute : Attribute
    {
        public RestrictServerTypeAttribute(params InstanceType[] instanceTypes)
        {
            InstanceTypes = instanceTypes;
        }

        public InstanceType[] InstanceTypes { get; private set; }
    }
}
