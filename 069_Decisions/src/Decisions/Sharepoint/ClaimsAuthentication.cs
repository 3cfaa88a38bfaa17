using HtmlAgilityPack;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Decisions.Sharepoint
{
    /// <summary>
    /// Provides authentication extensions for setting up HttpWebRequest or WebClient classes so we can run against SharePoint
    /// sites that are set up for claims based authentication
    /// </summary>
    public class ClaimsAuthentication
    {
        /// <summary>
        /// URI for the target SharePoint site
        /// </summary>
        public Uri targetSPSite { get; set; }

        /// <summary>
        /// URI for the SAML token issuer URL that returns back the SMSESSION cookie for the user
        /// </summary>
        public Uri SAMLsite { get; set; }

        /// <summary>
        /// Both strings must be absolute URIs, or the Uri constructor throws.
        /// </summary>
        public ClaimsAuthentication(string targetSite, string SAMLsite)
        {
            targetSPSite = new Uri(targetSite);
            this.SAMLsite = new Uri(SAMLsite);
        }

        /// <summary>
        /// Call this method on first connection to a Claims based authentication site
        /// to establish the site connection and to ensure the user is valid
        /// </summary>
        public CookieContainer ValidateUser(string username, string password)
        {
            // Create SAML HttpWebRequest GET Request
            Cookie smSessionCookie = GetSMSessionCookie(username, password);

            // Null means the SAML site answered 401 or set no SMSESSION cookie.
            if (smSessionCookie == null)
                return null;

            return AuthenticateToSharePoint(smSessionCookie);
        }
        
        private Cookie GetSMSessionCookie(string username, string password)
        {
            Uri Url = SAMLsite;
            CookieContainer samlCookieContainer = new CookieContainer();

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Url);

            // Encoding.Default is the machine's ANSI code page, so non-ASCII credentials encode
            // differently depending on the server's locale. The header is added by hand so it goes
            // out on the first request without waiting for a challenge.
            string authInfo = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(username + ":" + password));
            webRequest.PreAuthenticate = true;
            webRequest.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            webRequest.Headers.Add("Authorization", authInfo);

            webRequest.CookieContainer = samlCookieContainer;

            try
            {
                using (webRequest.GetResponse()) { };
            }
            catch (WebException ex)
            {
                // Only a 401 maps to null. Any other failure, including one with no response, is
                // rethrown.
                HttpWebResponse response = (HttpWebResponse)ex.Response;
                if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                    return null;
                else
                    throw;
            }

            // extract the SMSESSION cookie
            CookieCollection cookies = samlCookieContainer.GetCookies(SAMLsite);
            return cookies["SMSESSION"];
        }

        /// <summary>
        /// Authenticates internally to SharePoint using the SMSESSION.
        /// This returns a CookieContainer that internally holds the Sharepoint Authentication Cookies 
        /// </summary>
        public CookieContainer AuthenticateToSharePoint(Cookie smSessionCookie)
        {

            // One container is reused for every request, so SharePoint's cookies build up next to
            // SMSESSION and are what the caller gets back.
            CookieContainer cookies = new CookieContainer();
            cookies.Add(smSessionCookie);

            Uri Url = null;
            // *** Now use the SMSESSION cookie to retrieve the SharePoint Security Tokens
            // *** For target reference SharePoint page ensure it's an .aspx file like Authenticate.aspx
            UriBuilder siteBase = new UriBuilder(targetSPSite);
            if (!siteBase.Path.EndsWith("/"))
                siteBase.Path += "/";
                Url = new Uri(siteBase.Uri, "_layouts/Authenticate.aspx?Source=" + HttpUtility.UrlEncode(targetSPSite.AbsolutePath));

            // *** Hit the Authentication Page and hopefully receive a 401 Redirect
            // *** This will fail if the user has no rights to access SharePoint
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Url);
            webRequest.UserAgent = "Mozilla/4.0"; // must be this!!! Otherwise 405 failure error!

            webRequest.CookieContainer = cookies;

            HttpWebResponse response;
            // Any failure of the authenticate page, 401 included, gives null; the error response
            // is not read.
            try
            {
                response = (HttpWebResponse)webRequest.GetResponse();
            }
            catch (WebException wex)
            {
                // capture 401 failure and extract the response value            
                response = (HttpWebResponse)wex.Response;

                return null;                
            }
                    
            using (response)
            {
                FormData formData;
                using (var sr = new StreamReader(response.GetResponseStream()))
                {
                    string bodyData = sr.ReadToEnd();
                    formData = ParseFormValues(bodyData);
                }

                // The page must hold an auto-post form aimed at the site's /_trust/ endpoint.
                // Anything else counts as failure.
                if (formData == null || string.IsNullOrEmpty(formData.Action) || !formData.Action.EndsWith("/_trust/"))
                    return null; // unexpected response

                Uri postUrl = new Uri(formData.Action);

                // Send the SAML token to SharePoint
                HttpWebRequest webRequest1 = (HttpWebRequest)WebRequest.Create(postUrl);
                webRequest1.ContentType = "application/x-www-form-urlencoded";
                webRequest1.Method = "POST";
                webRequest1.CookieContainer = cookies;
                // Without redirects the 302 stays visible as the success signal, and the cookies
                // it sets land in the container.
                webRequest1.AllowAutoRedirect = false;  // MUST be false for this to work!

                using (var sw = new StreamWriter(webRequest1.GetRequestStream()))
                {
                    string content = string.Join("&", formData.Values.Select(kvp => string.Format("{0}={1}", 
                        HttpUtility.UrlEncode(kvp.Key), HttpUtility.UrlEncode(kvp.Value))).ToArray());
                    sw.Write(content);
                }

                using (var response1 = (HttpWebResponse)webRequest1.GetResponse())
                {
                    // Only 302 Found counts as success. A 4xx or 5xx makes GetResponse throw, and
                    // that WebException is not caught here.
                    if (response1.StatusCode != HttpStatusCode.Found)
                        return null;
                }

            }

            return cookies;
        }

        /// <summary>
        /// Parses POST form variables out of raw HTML
        /// </summary>
        private FormData ParseFormValues(string bodyData)
        {
            HtmlDocument doc = new HtmlDocument();            
            doc.LoadHtml(bodyData);
            // Only the first form supplies the action. The "//input" path searches the whole
            // document, so inputs outside that form are posted too.
            var fields = doc.DocumentNode.SelectSingleNode("//form");
            if (fields == null)
            {
                return null;
            }
            // A missing action becomes an empty string, which the caller rejects.
            string action = fields.Attributes["action"] == null ? string.Empty : fields.Attributes["action"].Value;
            var formData = new FormData(action);

            // Inputs without a name are skipped, and a repeated name keeps the last value.
            foreach (var input in fields.SelectNodes("//input") ?? Enumerable.Empty<HtmlNode>())
            {
                string name = input.Attributes["name"] == null ? string.Empty : input.Attributes["name"].Value;
                string inputvalue = input.Attributes["value"] == null ? string.Empty : input.Attributes["value"].Value;
                if (string.IsNullOrEmpty(name))
                    continue;
                formData.Values[name] = HttpUtility.HtmlDecode(inputvalue);
            }

            return formData;
        }

        private class FormData
        {
            public FormData(string action)
            {
                this.Action = action;
                this.Values = new Dictionary<string, string>();
            }
            public string Action { get; private set; }

            public Dictionary<string, string> Values { get; private set; }
        }
    }
}
