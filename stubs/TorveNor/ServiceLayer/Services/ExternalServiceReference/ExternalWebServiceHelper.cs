// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.ExternalWebServiceHelper.
using System.IO;
using System.Net;
using System.Web.Services.Description;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>Reads an outside web service's WSDL.</summary>
    public static class ExternalWebServiceHelper
    {
        /// <summary>Downloads the WSDL at the address (with the credentials, if any) and reads it.</summary>
        public static ServiceDescription GetWSDLFromURL(string url, Credentials credentials)
        {
            using (WebClient client = new WebClient())
            {
                if (credentials != null)
                {
                    client.Credentials = new NetworkCredential(credentials.UserName, credentials.Password);
                }
                using (Stream wsdl = client.OpenRead(url))
                {
                    ServiceDescription description = ServiceDescription.Read(wsdl);
                    description.RetrievalUrl = url;
                    return description;
                }
            }
        }
    }
}
