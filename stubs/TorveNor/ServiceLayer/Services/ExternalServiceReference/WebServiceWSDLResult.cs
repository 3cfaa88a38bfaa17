// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.WebServiceWSDLResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>A web service's WSDL text with the schemas and service descriptions it imports.</summary>
    [DataContract]
    public class WebServiceWSDLResult
    {
        [DataMember]
        public string ServiceDescription { get; set; }

        [DataMember]
        public string[] XmlSchemas { get; set; }

        [DataMember]
        public string[] ImportServiceDescriptions { get; set; }
    }
}
