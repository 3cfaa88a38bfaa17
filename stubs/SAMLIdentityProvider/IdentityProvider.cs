// Stand-in for a SAML 2.0 identity provider: it publishes its metadata, signs users in (the
// users and passwords it was given) when a service provider sends an AuthnRequest over the
// HTTP-Redirect binding, and answers with a Response posted back to the request's assertion
// consumer (HTTP-POST), its assertion signed with the provider's certificate. A LogoutRequest
// ends the user's session and is answered with a LogoutResponse by redirect.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace SAMLIdentityProvider
{
    public class IdentityProvider : IDisposable
    {
        private const string Protocol = "urn:oasis:names:tc:SAML:2.0:protocol";
        private const string Assertion = "urn:oasis:names:tc:SAML:2.0:assertion";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> users;
        private readonly X509Certificate2 certificate;
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

        /// <param name="address">Where it listens, e.g. http://127.0.0.1:8097/idp/</param>
        /// <param name="users">E-mail address and password of each user.</param>
        /// <param name="certificateFile">A PFX file with the signing key (idp.pfx beside the program when null).</param>
        public IdentityProvider(string address, IDictionary<string, string> users, string certificateFile = null, string certificatePassword = "idp-stand-in")
        {
            Address = address.EndsWith("/") ? address : address + "/";
            this.users = new Dictionary<string, string>(users, StringComparer.OrdinalIgnoreCase);
            certificate = new X509Certificate2(certificateFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "idp.pfx"), certificatePassword, X509KeyStorageFlags.Exportable);
            listener.Prefixes.Add(Address);
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "SAML identity provider" }.Start();
        }

        public string Address { get; private set; }

        public string EntityId
        {
            get { return Address + "metadata"; }
        }

        public string MetadataUrl
        {
            get { return Address + "metadata"; }
        }

        /// <summary>The open sessions: session index to the user's e-mail address.</summary>
        public IDictionary<string, string> Sessions
        {
            get { lock (sessions) return new Dictionary<string, string>(sessions); }
        }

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

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath.Substring(new Uri(Address).AbsolutePath.Length);
                if (path == "metadata")
                    Respond(context, 200, "application/samlmetadata+xml", Metadata());
                else if (path == "sso" && context.Request.HttpMethod == "GET")
                    Respond(context, 200, "text/html", LoginForm(context.Request.QueryString["SAMLRequest"], context.Request.QueryString["RelayState"], null));
                else if (path == "sso" && context.Request.HttpMethod == "POST")
                    SignIn(context);
                else if (path == "slo")
                    Logout(context);
                else
                    Respond(context, 404, "text/plain", "Not found");
            }
            catch (Exception e)
            {
                Respond(context, 400, "text/plain", e.Message);
            }
        }

        private static void Respond(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public string Metadata()
        {
            return "<md:EntityDescriptor xmlns:md=\"urn:oasis:names:tc:SAML:2.0:metadata\" entityID=\"" + EntityId + "\">"
                + "<md:IDPSSODescriptor protocolSupportEnumeration=\"" + Protocol + "\">"
                + "<md:KeyDescriptor use=\"signing\"><ds:KeyInfo xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\"><ds:X509Data><ds:X509Certificate>"
                + Convert.ToBase64String(certificate.RawData)
                + "</ds:X509Certificate></ds:X509Data></ds:KeyInfo></md:KeyDescriptor>"
                + "<md:SingleLogoutService Binding=\"urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect\" Location=\"" + Address + "slo\"/>"
                + "<md:NameIDFormat>urn:oasis:names:tc:SAML:1.1:nameid-format:emailAddress</md:NameIDFormat>"
                + "<md:SingleSignOnService Binding=\"urn:oasis:names:tc:SAML:2.0:bindings:HTTP-Redirect\" Location=\"" + Address + "sso\"/>"
                + "</md:IDPSSODescriptor></md:EntityDescriptor>";
        }

        private static string Inflate(string encoded)
        {
            using (DeflateStream deflate = new DeflateStream(new MemoryStream(Convert.FromBase64String(encoded)), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(deflate, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static string Deflate(string text)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (DeflateStream deflate = new DeflateStream(stream, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    deflate.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        private static XmlElement ReadMessage(string encoded, string name)
        {
            if (string.IsNullOrEmpty(encoded))
                throw new InvalidOperationException("No SAMLRequest");
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.LoadXml(Inflate(encoded));
            if (document.DocumentElement.LocalName != name || document.DocumentElement.NamespaceURI != Protocol)
                throw new InvalidOperationException("Not a " + name);
            return document.DocumentElement;
        }

        private static string Encode(string text)
        {
            return HttpUtility.HtmlAttributeEncode(text ?? string.Empty);
        }

        private static string LoginForm(string samlRequest, string relayState, string error)
        {
            // Only the message's name and namespace are checked. IsPassive and ForceAuthn are not
            // read, so the form is shown even where SAML forbids the provider to interact with the
            // user.
            ReadMessage(samlRequest, "AuthnRequest");
            return "<html><body><h1>Sign in</h1>" + (error == null ? "" : "<p class=\"error\">" + HttpUtility.HtmlEncode(error) + "</p>")
                + "<form method=\"post\" action=\"sso\"><input type=\"hidden\" name=\"SAMLRequest\" value=\"" + Encode(samlRequest) + "\"/>"
                + "<input type=\"hidden\" name=\"RelayState\" value=\"" + Encode(relayState) + "\"/>"
                + "E-mail <input name=\"username\"/> Password <input type=\"password\" name=\"password\"/><input type=\"submit\" value=\"Sign in\"/></form></body></html>";
        }

        private void SignIn(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            System.Collections.Specialized.NameValueCollection form = HttpUtility.ParseQueryString(body);
            // Only the HTTP-Redirect encoding is read here. A SAMLRequest sent with the HTTP-POST
            // binding is plain base64 without deflate, so Inflate fails on it and the sender gets
            // a 400 instead of the sign-in page.
            XmlElement request = ReadMessage(form["SAMLRequest"], "AuthnRequest");
            string password;
            string user = form["username"];
            if (user == null || !users.TryGetValue(user, out password) || password != form["password"])
            {
                Respond(context, 200, "text/html", LoginForm(form["SAMLRequest"], form["RelayState"], "Wrong e-mail address or password"));
                return;
            }
            // A request without AssertionConsumerServiceURL gives an empty form action, where SAML
            // has the provider fall back to the service provider's registered endpoint.
            // ProtocolBinding is not read, and the answer is always an HTTP-POST form.
            string consumer = request.GetAttribute("AssertionConsumerServiceURL");
            XmlNamespaceManager namespaces = new XmlNamespaceManager(request.OwnerDocument.NameTable);
            namespaces.AddNamespace("saml", Assertion);
            string audience = request.SelectSingleNode("saml:Issuer", namespaces)?.InnerText;
            string sessionIndex = "_s" + Guid.NewGuid().ToString("N");
            lock (sessions)
                sessions[sessionIndex] = user;
            string response = BuildResponse(request.GetAttribute("ID"), consumer, audience, users.Keys.First(k => string.Equals(k, user, StringComparison.OrdinalIgnoreCase)), sessionIndex);
            Respond(context, 200, "text/html", "<html><body onload=\"document.forms[0].submit()\"><form method=\"post\" action=\"" + Encode(consumer) + "\">"
                + "<input type=\"hidden\" name=\"SAMLResponse\" value=\"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(response)) + "\"/>"
                + "<input type=\"hidden\" name=\"RelayState\" value=\"" + Encode(form["RelayState"]) + "\"/></form></body></html>");
        }

        private static string Time(DateTime time)
        {
            return time.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
        }

        /// <summary>A Response to the request whose assertion about the user is signed (enveloped signature, RSA-SHA256).</summary>
        public string BuildResponse(string inResponseTo, string consumer, string audience, string email, string sessionIndex)
        {
            DateTime now = DateTime.UtcNow;
            string assertionId = "_a" + Guid.NewGuid().ToString("N");
            string xml = "<samlp:Response xmlns:samlp=\"" + Protocol + "\" xmlns:saml=\"" + Assertion + "\" ID=\"_r" + Guid.NewGuid().ToString("N") + "\" Version=\"2.0\" IssueInstant=\"" + Time(now) + "\""
                + (inResponseTo == null ? "" : " InResponseTo=\"" + inResponseTo + "\"") + " Destination=\"" + SecurityEscape(consumer) + "\">"
                + "<saml:Issuer>" + EntityId + "</saml:Issuer>"
                + "<samlp:Status><samlp:StatusCode Value=\"urn:oasis:names:tc:SAML:2.0:status:Success\"/></samlp:Status>"
                + "<saml:Assertion ID=\"" + assertionId + "\" Version=\"2.0\" IssueInstant=\"" + Time(now) + "\">"
                + "<saml:Issuer>" + EntityId + "</saml:Issuer>"
                + "<saml:Subject><saml:NameID Format=\"urn:oasis:names:tc:SAML:1.1:nameid-format:emailAddress\">" + SecurityEscape(email) + "</saml:NameID>"
                + "<saml:SubjectConfirmation Method=\"urn:oasis:names:tc:SAML:2.0:cm:bearer\"><saml:SubjectConfirmationData"
                + (inResponseTo == null ? "" : " InResponseTo=\"" + inResponseTo + "\"") + " NotOnOrAfter=\"" + Time(now.AddMinutes(5)) + "\" Recipient=\"" + SecurityEscape(consumer) + "\"/></saml:SubjectConfirmation></saml:Subject>"
                + "<saml:Conditions NotBefore=\"" + Time(now.AddMinutes(-1)) + "\" NotOnOrAfter=\"" + Time(now.AddMinutes(5)) + "\">"
                + (audience == null ? "" : "<saml:AudienceRestriction><saml:Audience>" + SecurityEscape(audience) + "</saml:Audience></saml:AudienceRestriction>") + "</saml:Conditions>"
                + "<saml:AuthnStatement AuthnInstant=\"" + Time(now) + "\" SessionIndex=\"" + sessionIndex + "\"><saml:AuthnContext><saml:AuthnContextClassRef>urn:oasis:names:tc:SAML:2.0:ac:classes:PasswordProtectedTransport</saml:AuthnContextClassRef></saml:AuthnContext></saml:AuthnStatement>"
                + "<saml:AttributeStatement><saml:Attribute Name=\"user_id\"><saml:AttributeValue>" + SecurityEscape(email) + "</saml:AttributeValue></saml:Attribute></saml:AttributeStatement>"
                + "</saml:Assertion></samlp:Response>";
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(xml);
            XmlElement assertion = (XmlElement)document.GetElementsByTagName("Assertion", Assertion)[0];
            SignedXml signed = new SignedXml(assertion) { SigningKey = certificate.GetRSAPrivateKey() };
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            signed.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            Reference reference = new Reference("#" + assertionId) { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signed.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            // The signature goes right after the assertion's Issuer, as the schema orders it.
            assertion.InsertAfter(document.ImportNode(signed.GetXml(), true), assertion.FirstChild);
            return document.OuterXml;
        }

        private static string SecurityEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? string.Empty);
        }

        /// <summary>Ends the session the LogoutRequest names and redirects to its sender with a LogoutResponse.</summary>
        private void Logout(HttpListenerContext context)
        {
            XmlElement request = ReadMessage(context.Request.QueryString["SAMLRequest"], "LogoutRequest");
            XmlNamespaceManager namespaces = new XmlNamespaceManager(request.OwnerDocument.NameTable);
            namespaces.AddNamespace("samlp", Protocol);
            // SAML ends all of the principal's sessions when no SessionIndex is given. Here that
            // case, like an unknown index, ends none and answers with the Requester status; the
            // NameID is never looked at.
            string sessionIndex = request.SelectSingleNode("samlp:SessionIndex", namespaces)?.InnerText;
            bool ended;
            lock (sessions)
                ended = sessionIndex != null && sessions.Remove(sessionIndex);
            string response = "<samlp:LogoutResponse xmlns:samlp=\"" + Protocol + "\" xmlns:saml=\"" + Assertion + "\" ID=\"_l" + Guid.NewGuid().ToString("N") + "\" Version=\"2.0\" IssueInstant=\"" + Time(DateTime.UtcNow) + "\" InResponseTo=\"" + request.GetAttribute("ID") + "\">"
                + "<saml:Issuer>" + EntityId + "</saml:Issuer><samlp:Status><samlp:StatusCode Value=\"urn:oasis:names:tc:SAML:2.0:status:" + (ended ? "Success" : "Requester") + "\"/></samlp:Status></samlp:LogoutResponse>";
            // The response goes to the request's own Destination attribute, which in SAML names
            // this provider's endpoint. It does not go to a logout endpoint the service provider
            // has registered.
            string destination = request.GetAttribute("Destination");
            // RelayState sent with the request is not passed back, though the SAML bindings
            // require the exact value to be returned with the response.
            context.Response.Redirect(destination + (destination.Contains("?") ? "&" : "?") + "SAMLResponse=" + HttpUtility.UrlEncode(Deflate(response)));
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
