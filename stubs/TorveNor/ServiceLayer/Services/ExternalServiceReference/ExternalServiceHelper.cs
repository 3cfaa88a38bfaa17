// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.ExternalServiceHelper.
using System.ServiceModel.Description;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>Reads an outside service's metadata.</summary>
    public static class ExternalServiceHelper
    {
        /// <summary>The service's WSDL as a metadata set (fetched over HTTP GET, so any binding reads it).</summary>
        public static MetadataSet GetMetadataSet(string url, ServiceBindingDefinition bindingDefinition, Credentials credentials)
        {
            MetadataSet metadata = new MetadataSet();
            metadata.MetadataSections.Add(MetadataSection.CreateFromServiceDescription(ExternalWebServiceHelper.GetWSDLFromURL(url, credentials)));
            return metadata;
        }
    }
}
