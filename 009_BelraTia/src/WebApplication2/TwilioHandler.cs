/*
 * Serves HTTP requests through a TelephonyServiceClient by one of two paths. A URL containing
 * "GetAudioDocument.aspx" streams a stored audio document back as a download. Any other URL is
 * passed with its parameters to HandleCallInteraction, and the returned text becomes the response.
 * ProcessRequest first flattens the request parameters into a dictionary that both paths read.
 */
using System;
using System.Collections.Generic;
using System.Web;
using BelraTia.Service;
using Decisions.Web.Host.Code;

namespace WebApplication2
{
    public class TwilioHandler : IHttpHandler
    {

        /// <summary>
        /// Instances keep no fields, since every request builds its own client and parameter
        /// dictionary.
        /// </summary>
        public bool IsReusable => true;

        /// <summary>
        /// Maps "mp3" in any letter case to audio/mpeg; a null, empty or other type falls back to
        /// audio/wave.
        /// </summary>
        private string GetContentType(string type)
        {
            if (string.IsNullOrEmpty(type))
                return "audio/wave";

            if (String.Compare(type, "mp3", StringComparison.OrdinalIgnoreCase) == 0)
                return "audio/mpeg";

            return "audio/wave";
        }

        public void WriteAudioDocument(HttpResponse response, TelephonyServiceClient client, string urlCalled, Dictionary<object, object> requestParms)
        {
            if (requestParms.TryGetValue("DocumentID", out var id))
            {
                var doc = client.GetAudioDocument(id.ToString());
                if (doc != null)
                {

                    var fileName = doc.Name;
                    var data = doc.Data;
                    response.Clear();
                    // With buffering off, each chunk written below goes straight to the client.
                    response.Buffer = false;
                    response.ContentType = GetContentType(doc.Type);
                    response.AddHeader("content-disposition",
                        "attachment; filename=" + HttpUtility.UrlEncode(fileName));
                    var fileSize = data.Length;
                    response.AddHeader("content-length", fileSize.ToString());
                    var buffer = new byte[2048];
                    int bytesRead;
                    var output = response.OutputStream;
                    using (var stream = new System.IO.MemoryStream(data))
                    {
                        // The fileSize variable counts down the bytes still to send, so a
                        // 5000-byte document goes out as chunks of 2048, 2048 and 904.
                        while (fileSize > 0 && (bytesRead = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, bytesRead);
                            fileSize = fileSize - bytesRead;
                        }
                    }
                }
                else
                {
                    response.Write("Document missing");
                }
                

            }
            else
            {
                response.Write("Missing DocumentID argument");             
            }
            // Runs on every branch, including both error messages, and ends the request.
            response.End();
        }
        

        public void ProcessRequest(HttpContext context)
        {
            ServiceClientsAspNetHelper.Setup();

            var client = new TelephonyServiceClient();
            var requestParms = new Dictionary<object, object>();
            var urlCalled = context.Request.Url.AbsoluteUri;
            foreach (string p in context.Request.Params.AllKeys)
            {
                // Only the first value of a repeated parameter is kept.
                requestParms.Add(p, context.Request.Params.GetValues(p)[0]);
            }

            // Matches anywhere in the absolute URI, query string included.
            if (urlCalled.Contains("GetAudioDocument.aspx"))
            {
                WriteAudioDocument(context.Response,client,urlCalled,requestParms);
            }
            else
            {
                var output = client.HandleCallInteraction(context.Request.Url.AbsoluteUri, requestParms);
                context.Response.Write(output);
            }
            
        }
    }
}
