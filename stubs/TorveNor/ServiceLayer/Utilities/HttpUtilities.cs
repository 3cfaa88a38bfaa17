// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.HttpUtilities.
using System.Net;
using System.Text;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Plain HTTP calls the platform makes (metadata documents, ...).</summary>
    public static class HttpUtilities
    {
        /// <summary>GETs the address and gives the body as text (with basic credentials when a user name is given).</summary>
        public static string GET(string url, string userName, string password, bool ignoreCertificateErrors)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                if (!string.IsNullOrEmpty(userName))
                    client.Credentials = new NetworkCredential(userName, password);
                return client.DownloadString(url);
            }
        }
    }
}
