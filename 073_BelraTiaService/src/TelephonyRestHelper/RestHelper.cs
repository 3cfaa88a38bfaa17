using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using BelraTia.Service;
using BelraTia.Service.Adapter;

namespace TelephonyRestHelper
{
    /// <summary>
    /// Calls the REST API of the telephony provider in the settings (the current adapter): its
    /// base address + the path, the account's id and token as basic authentication, the values
    /// as the adapter writes them (form fields for Twilio, JSON for Plivo).
    /// </summary>
    public class RestHelper
    {
        private readonly string accountSid;
        private readonly string authToken;

        public RestHelper(string accountSid, string authToken)
        {
            this.accountSid = accountSid;
            this.authToken = authToken;
        }

        /// <summary>Sends the request and returns the provider's answer; an answer that is an error is thrown as TelephonyProviderRestException.</summary>
        public string request(string path, string method, IDictionary vars)
        {
            ITelephonyAdapter adapter = TelephonySettings.GetCurrentAdapter();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(adapter.BaseURL + path);
            request.Method = method;
            request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(accountSid + ":" + authToken));
            if (method == "POST" || method == "PUT")
            {
                byte[] body = Encoding.UTF8.GetBytes(adapter.ConvertVariablesToPostData(vars));
                request.ContentType = adapter.ContentType;
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (HttpWebResponse response = (HttpWebResponse)e.Response)
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    throw new TelephonyProviderRestException(string.Format("{0} {1} failed: {2} {3}", method, path, (int)response.StatusCode, reader.ReadToEnd()), e);
                }
            }
        }
    }
}
