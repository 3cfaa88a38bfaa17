// How the Twilio stand-in calls the application's webhooks: form fields in the body of a POST, or
// in the query of a GET, as Twilio sends them.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace TwilioServer
{
    internal static class Webhook
    {
        /// <summary>Requests the url with the fields; gives the answer's text (an error answer's too).</summary>
        public static string Send(string method, string url, NameValueCollection fields)
        {
            string encoded = string.Join("&", fields.AllKeys.Select(k => HttpUtility.UrlEncode(k) + "=" + HttpUtility.UrlEncode(fields[k])));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(method == "GET" ? url + (url.Contains("?") ? "&" : "?") + encoded : url);
            request.Method = method;
            request.Timeout = 60000;
            if (method != "GET")
            {
                byte[] body = Encoding.UTF8.GetBytes(encoded);
                request.ContentType = "application/x-www-form-urlencoded";
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
        }

        /// <summary>The Response element of a TwiML document, or null when the text is none.</summary>
        public static XElement ParseResponse(string text)
        {
            try
            {
                XElement root = XElement.Parse(text);
                return root.Name == "Response" ? root : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
