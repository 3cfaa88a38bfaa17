using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Decisions.SAML
{
    /// <summary>
    /// A message an identity provider sent back. It is read from its XML; a message that carries
    /// an XML signature is valid only when the signature verifies with one of the provider's
    /// certificates and covers the element it sits in.
    /// </summary>
    [DataContract(Name = "AbstractSAMLResponse", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    [KnownType(typeof(AuthResponse))]
    [KnownType(typeof(LogoutResponse))]
    public abstract class AbstractSAMLResponse
    {
        protected const string ProtocolNamespace = "urn:oasis:names:tc:SAML:2.0:protocol";
        protected const string AssertionNamespace = "urn:oasis:names:tc:SAML:2.0:assertion";
        protected const string SignatureNamespace = "http://www.w3.org/2000/09/xmldsig#";
        private const string SuccessStatus = "urn:oasis:names:tc:SAML:2.0:status:Success";

        protected AbstractSAMLResponse()
        {
        }

        [DataMember]
        public string IdProviderId { get; set; }

        [DataMember]
        public string InResponseTo { get; set; }

        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public SAMLResponseStatus Status { get; set; }

        [DataMember]
        public string Xml { get; set; }

        /// <summary>Why the message is not valid (for the log), or null.</summary>
        public string Problem { get; protected set; }

        protected static XmlDocument LoadDocument(string xml)
        {
            XmlDocument document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            document.LoadXml(xml);
            return document;
        }

        protected static XmlNamespaceManager GetNamespaces(XmlDocument document)
        {
            XmlNamespaceManager manager = new XmlNamespaceManager(document.NameTable);
            manager.AddNamespace("ds", SignatureNamespace);
            manager.AddNamespace("saml", AssertionNamespace);
            manager.AddNamespace("samlp", ProtocolNamespace);
            return manager;
        }

        /// <summary>Reads the top element's InResponseTo and status.</summary>
        protected void ReadStatus(XmlElement root, XmlNamespaceManager namespaces)
        {
            InResponseTo = root.GetAttribute("InResponseTo");
            if (InResponseTo == string.Empty)
                InResponseTo = null;
            XmlElement statusCode = root.SelectSingleNode("samlp:Status/samlp:StatusCode", namespaces) as XmlElement;
            Status = statusCode != null && statusCode.GetAttribute("Value") == SuccessStatus ? SAMLResponseStatus.Success : SAMLResponseStatus.Failed;
        }

        protected bool Fail(string problem)
        {
            Problem = Problem ?? problem;
            SAMLConstants.LOG.Warn("SAML message from identity provider {0} refused: {1}", IdProviderId, problem);
            return false;
        }

        /// <summary>
        /// Whether the element's own ds:Signature verifies with one of the certificates and its
        /// only reference is the element itself (so no other content can be slipped in).
        /// </summary>
        protected static bool IsSignedBy(XmlElement element, X509Certificate2[] certificates)
        {
            XmlElement signatureElement = element.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature" && e.NamespaceURI == SignatureNamespace);
            string id = element.GetAttribute("ID");
            if (signatureElement == null || string.IsNullOrEmpty(id))
                return false;
            XmlDocument document = element.OwnerDocument;
            SignedXml signedXml = new SignedXml(element);
            signedXml.LoadXml(signatureElement);
            if (signedXml.SignedInfo.References.Count != 1 || ((Reference)signedXml.SignedInfo.References[0]).Uri != "#" + id)
                return false;
            if (document.SelectNodes("//*[@ID='" + id.Replace("'", "") + "']").Count != 1)
                return false;
            foreach (X509Certificate2 certificate in certificates)
            {
                try
                {
                    if (signedXml.CheckSignature(certificate, true))
                        return true;
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                }
            }
            return false;
        }

        /// <summary>The provider's certificates; expired ones only when the provider says to use them.</summary>
        protected static X509Certificate2[] GetCertificates(SAMLIdentityProvider provider)
        {
            return (provider.Certificates ?? new X509Cert[0])
                .Select(c =>
                {
                    try { return c.GetCertificate(); }
                    catch (Exception) { return null; }
                })
                .Where(c => c != null && (provider.UseExpired || c.NotAfter.ToUniversalTime() >= DateTime.UtcNow))
                .ToArray();
        }
    }
}
