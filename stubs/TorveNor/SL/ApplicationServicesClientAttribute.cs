// Stand-in for the platform's type TorveNor.SL.ApplicationServicesClientAttribute.
using System;

namespace TorveNor.SL
{
    /// <summary>Marks a client class with the name of the platform service it calls (058's FurnitureServiceClient).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ApplicationServicesClientAttribute : Attribute
    {
        public ApplicationServicesClientAttribute(string serviceName)
        {
            ServiceName = serviceName;
        }

        public string ServiceName { get; private set; }
    }
}
