// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.BasicHttpServiceBindingDefinition.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>A plain HTTP (SOAP 1.1) binding.</summary>
    [DataContract]
    public class BasicHttpServiceBindingDefinition : ServiceBindingDefinition
    {
    }
}
