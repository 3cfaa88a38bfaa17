// Stand-in for the platform's type TorveNor.ServiceLayer.Services.OAuth.OAuth2.OAuth2Utility.
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Decisions.OAuth;

namespace TorveNor.ServiceLayer.Services.OAuth.OAuth2
{
    /// <summary>
    /// HTTP calls made with a stored OAuth token: the token's access token goes in the
    /// Authorization header under the given scheme ("OAuth", "Bearer"). A timeout of 0 keeps the
    /// default; with throwOnError an error status throws its WebException, else its response is
    /// returned.
    /// </summary>
    public static class OAuth2Utility
    {
        public static WebResponse HttpGet(string url, NameValueCollection headers, OAuthToken token, int timeoutSeconds, string authorizationScheme, bool throwOnError)
        {
            return HttpGetWithMethod(url, headers, token, "GET", timeoutSeconds, authorizationScheme, throwOnError);
        }

        public static WebResponse HttpGetWithMethod(string url, NameValueCollection headers, OAuthToken token, string method, int timeoutSeconds, string authorizationScheme, bool throwOnError)
        {
            return GetResponse(CreateRequest(url, headers, token, method, timeoutSeconds, authorizationScheme), throwOnError);
        }

        /// <summary>Sends the data (UTF-8) as the body of a request with the given method and content type.</summary>
        public static WebResponse HttpPost(string url, string data, OAuthToken token, string method, string contentType, int timeoutSeconds, string authorizationScheme, bool throwOnError)
        {
            HttpWebRequest request = CreateRequest(url, null, token, method, timeoutSeconds, authorizationScheme);
            request.ContentType = contentType;
            byte[] body = new UTF8Encoding(false).GetBytes(data ?? "");
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            return GetResponse(request, throwOnError);
        }

        private static HttpWebRequest CreateRequest(string url, NameValueCollection headers, OAuthToken token, string method, int timeoutSeconds, string authorizationScheme)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Headers.Add("Authorization", authorizationScheme + " " + token.TokenData);
            if (headers != null)
            {
                request.Headers.Add(headers);
            }
            if (timeoutSeconds > 0)
            {
                request.Timeout = timeoutSeconds * 1000;
            }
            return request;
        }

        private static WebResponse GetResponse(HttpWebRequest request, bool throwOnError)
        {
            try
            {
                return request.GetResponse();
            }
            catch (WebException e)
            {
                if (throwOnError || e.Response == null)
                {
                    throw;
                }
                return e.Response;
            }
        }
    }
}
