// Stand-in for a SharePoint server on this machine: one site (see Site), reached by the client
// object model stand-in at <site>/_vti_bin/client.svc/ProcessQuery and by documents' own URLs
// (GET reads, PUT writes). Requests must carry the basic credentials of one of its users (it asks
// for them with a 401, as the server does).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SharePointServer
{
    /// <summary>
    /// Serves one Site through an HttpListener on a background thread and hands each request to the
    /// thread pool. Basic credentials are checked first, with any domain prefix dropped from the
    /// user name. ProcessQuery posts then go to Site.Process, PUTs save a document, and other
    /// requests read one. Site errors become 409 and other failures 500, with the exception text as
    /// the body.
    /// </summary>
    public class SharePointServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> passwords;

        /// <param name="siteUrl">The site's address, e.g. http://127.0.0.1:8096/sites/dev</param>
        /// <param name="users">User name (an e-mail address) and password of each user.</param>
        public SharePointServer(string siteUrl, IDictionary<string, string> users)
        {
            Site = new Site(siteUrl);
            passwords = new Dictionary<string, string>(users, StringComparer.OrdinalIgnoreCase);
            foreach (string user in users.Keys)
                Site.AddUser(user);
            Uri site = new Uri(Site.Url);
            listener.Prefixes.Add(site.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "SharePoint stand-in" }.Start();
        }

        public Site Site { get; private set; }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private bool Authenticated(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            string user = credentials[0].Contains("\\") ? credentials[0].Substring(credentials[0].IndexOf('\\') + 1) : credentials[0];
            string password;
            return credentials.Length == 2 && passwords.TryGetValue(user, out password) && password == credentials[1];
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                if (!Authenticated(context.Request))
                {
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"SharePoint\"");
                    Write(context, 401, "text/plain", Encoding.UTF8.GetBytes("401 UNAUTHORIZED"));
                    return;
                }
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                byte[] body;
                using (MemoryStream copy = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(copy);
                    body = copy.ToArray();
                }
                if (path.Equals(Site.ServerRelativeUrl + "/_vti_bin/client.svc/ProcessQuery", StringComparison.OrdinalIgnoreCase))
                {
                    JObject answer = Site.Process(JArray.Parse(Encoding.UTF8.GetString(body)));
                    Write(context, 200, "application/json", Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None)));
                }
                else if (context.Request.HttpMethod == "PUT")
                {
                    Site.SaveDocument(path, body, context.Request.Headers["Overwrite"] != "F");
                    Write(context, 201, "text/plain", new byte[0]);
                }
                else
                {
                    SiteItem document = Site.FindDocument(path);
                    if (document == null)
                        Write(context, 404, "text/plain", Encoding.UTF8.GetBytes("File Not Found."));
                    else
                        Write(context, 200, "application/octet-stream", document.Content ?? new byte[0]);
                }
            }
            catch (SiteException e)
            {
                Write(context, 409, "text/plain", Encoding.UTF8.GetBytes(e.Message));
            }
            catch (Exception e)
            {
                Write(context, 500, "text/plain", Encoding.UTF8.GetBytes(e.ToString()));
            }
        }

        private static void Write(HttpListenerContext context, int status, string contentType, byte[] bytes)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
