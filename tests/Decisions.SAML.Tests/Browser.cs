/*
 * Acts as a browser for the sign-on tests, driving the web application over HTTP. One HttpClient
 * shares a single cookie container across all calls. Redirects come back as responses and are
 * followed by hand through Location. The static helpers pull hidden fields and the form action out
 * of the pages that post a SAML message onward.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;

namespace Decisions.SAML.Tests
{
    /// <summary>A browser: keeps cookies, follows no redirect by itself, reads the forms pages post.</summary>
    public class Browser : IDisposable
    {
        private readonly HttpClient client;

        public Browser()
        {
            Cookies = new CookieContainer();
            // Automatic redirects are off so each hop between the web application and the identity
            // provider can be checked. Cookies set by any response are sent on later requests
            // through the shared container.
            client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false, UseCookies = true });
        }

        public CookieContainer Cookies { get; private set; }

        public HttpResponseMessage Get(string url)
        {
            // Blocks on the task, so each call returns only once the response has arrived.
            return client.GetAsync(url).Result;
        }

        public HttpResponseMessage Post(string url, IDictionary<string, string> form)
        {
            return client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
        }

        public static string Text(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Where a redirect goes, as an absolute address.</summary>
        public static string Location(HttpResponseMessage response)
        {
            if ((int)response.StatusCode < 300 || (int)response.StatusCode >= 400)
                throw new InvalidOperationException("Not a redirect: " + (int)response.StatusCode + " " + Text(response));
            return new Uri(response.RequestMessage.RequestUri, response.Headers.Location).AbsoluteUri;
        }

        /// <summary>The value of a hidden field of the page's form.</summary>
        public static string Field(string html, string name)
        {
            // Matches only when the name attribute is followed directly by a double-quoted value
            // attribute. The decode turns &amp; in the page back into &.
            Match match = Regex.Match(html, "name=\"" + name + "\" value=\"([^\"]*)\"");
            if (!match.Success)
                throw new InvalidOperationException("No field " + name + " in " + html);
            return HttpUtility.HtmlDecode(match.Groups[1].Value);
        }

        public static string FormAction(string html)
        {
            // Takes the first action attribute in the page; a page with none gives an empty string
            // from the failed match.
            return HttpUtility.HtmlDecode(Regex.Match(html, "action=\"([^\"]*)\"").Groups[1].Value);
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
