/*
 * Base ASP.NET Core middleware for Twilio requests: it gathers every request parameter into one
 * dictionary, then either streams a stored audio document back or passes the call to the telephony
 * service and returns that service's XML reply. Invoke builds the dictionary from the keys that
 * GetParamsKeys lists and the values that GetValue resolves, then branches on the display URL. The
 * only instance state is the next delegate set by the constructor.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using HttpContext = Microsoft.AspNetCore.Http.HttpContext;
using HttpRequest = Microsoft.AspNetCore.Http.HttpRequest;
using HttpResponse = Microsoft.AspNetCore.Http.HttpResponse;
using TorveNor.Core;
using System.Web;
using BelraTia.Service;
using System.Collections;
using System.Collections.Generic;

namespace BelraTia.Web.Core
{
    public abstract class TwilioMiddleware : IModuleMiddleware, IModuleWebContent
    {
        private readonly RequestDelegate _next;

        public TwilioMiddleware()
        {
        }

        public TwilioMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public virtual string Route { get { return "GetAudioDocument"; } }

        #region Get Audio

        /// <summary>
        /// Only "mp3", in any letter case, maps to audio/mpeg; a null, empty or other type falls
        /// back to audio/wave.
        /// </summary>
        private string GetContentType(string type)
        {
            if (string.IsNullOrEmpty(type))
                return "audio/wave";
            if (string.Compare(type, "mp3", StringComparison.OrdinalIgnoreCase) == 0)
                return "audio/mpeg";
            return "audio/wave";
        }
        public void WriteAudioDocument(HttpResponse response, string urlCalled, Dictionary<object, object> requestParms)
        {
            object audioDocumentId;
            // The lookup is case-sensitive, because the keys are plain strings added in Invoke, so
            // a parameter named "documentid" is not found here.
            if (requestParms.TryGetValue("DocumentID", out audioDocumentId))
            {
                AudioDocument audioDocument = TelephonyService.Instance.GetAudioDocument(audioDocumentId.ToString());
                if (audioDocument != null)
                {
                    string fileName = audioDocument.Name;
                    byte[] dataBuffer = audioDocument.Data;

                    response.Clear();
                    response.ContentType = GetContentType(audioDocument.Type);
                    // The name is URL-encoded for the header, so "my file.wav" is sent as
                    // "my+file.wav".
                    response.Headers.Add("content-disposition", "attachment; filename=" + HttpUtility.UrlEncode(fileName));

                    int fileSize = dataBuffer.Length;
                    response.Headers.Add("content-length", fileSize.ToString());

                    byte[] bytesBuffer = new byte[2048];
                    Stream outputStream = response.Body;

                    using (MemoryStream input = new MemoryStream(dataBuffer))
                    {
                        int readCount = 0;
                        // The data is copied in 2048-byte chunks: a 5000-byte document goes out as
                        // 2048, 2048 and 904 bytes. The loop stops when the counted size reaches
                        // zero or Read returns nothing.
                        while (fileSize > 0 && ((readCount = input.Read(bytesBuffer, 0, bytesBuffer.Length)) > 0))
                        {
                            // This method is synchronous, so it blocks on each asynchronous write
                            // before reading the next chunk.
                            outputStream.WriteAsync(bytesBuffer, 0, readCount).GetAwaiter().GetResult();
                            fileSize -= readCount;
                        }
                    }
                }
                else
                {
                    response.WriteAsync("Document missing");
                }
            }
            else
            {
                response.WriteAsync("Missing DocumentID argument");
            }
        }


        #endregion

        public virtual async Task Invoke(HttpContext context)
        {                        
            /*Get all the parms as IDictionary*/
            Dictionary<object, object> requestParms = new Dictionary<object, object>();
            string urlPath = Microsoft.AspNetCore.Http.Extensions.UriHelper.GetDisplayUrl(context.Request);

            // A name that appears in more than one source, such as both the query and a cookie, is
            // listed twice, and Dictionary.Add throws on the second copy.
            foreach (string paramKey in GetParamsKeys(context.Request))
            {
                // The value follows GetValue's precedence, not the source the key was listed from.
                requestParms.Add(paramKey, GetValue(context.Request, paramKey));
            }           

            // The match runs against the full display URL, query string included, so the text may
            // appear anywhere in it.
            if (urlPath.Contains("GetAudioDocument.aspx"))
            {                                
                WriteAudioDocument(context.Response, urlPath, requestParms);
            }

            else
            {
                string actionResponse = TelephonyService.Instance.HandleCallInteraction(urlPath, requestParms);

                // we are ready to respond to Twilio
                context.Response.ContentType = "application/xml";
                // The service's string is written unchanged, under the XML content type set just
                // above.
                await context.Response.WriteAsync(actionResponse);
            }
        }

        #region Support

        public List<string> GetParamsKeys(HttpRequest request)
        {                                   
        
            List<string> keys = new List<string>();
            // Reading Form on a request without a form content type throws, hence this guard.
            if (request.HasFormContentType)
            {
                foreach (string key in request.Form.Keys)
                {
                    keys.Add(key);
                }
            }
            foreach (string key in request.Query.Keys)
            {
                keys.Add(key);
            }
            foreach (string cookieKey in request.Cookies.Keys)
            {
                keys.Add(cookieKey);
            }
            return keys;
            
        }

        public static String GetValue(HttpRequest httpRequest, String key)
        {                        
            // The first non-empty value wins, in the order query, form, header, cookie. For
            // example, "?From=" with form field From=+123 yields "+123". The method returns null
            // when the key is found in none of these sources.
            String val = (string)httpRequest.Query[key];
            if (string.IsNullOrEmpty(val) && httpRequest.HasFormContentType)
                val = (string)httpRequest.Form[key];
            if (string.IsNullOrEmpty(val))
                val = (string)httpRequest.Headers[key];
            if (string.IsNullOrEmpty(val))
                val = httpRequest.Cookies[key];
            return val;
        }

        #endregion
    }
}
