// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.ServiceBindingDefinition.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>How an outside service is bound to.</summary>
    [DataContract]
    public abstract class ServiceBindingDefinition
    {
    }
}
