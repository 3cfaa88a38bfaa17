using System.Runtime.Serialization;
using System.Xml;

namespace Decisions.SAML
{
    /// <summary>
    /// What an identity provider sends to the logout endpoint: its answer to our LogoutRequest
    /// (a samlp:LogoutResponse), or a logout it starts itself (a samlp:LogoutRequest,
    /// IsIdPRequest). It is valid when it comes from the provider's issuer and, if it carries an
    /// XML signature, that signature verifies with the provider's certificates.
    /// </summary>
    [DataContract(Name = "LogoutResponse", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public class LogoutResponse : AbstractSAMLResponse
    {
        public LogoutResponse(string xml, SAMLIdentityProvider provider)
        {
            Xml = xml;
            IdProviderId = provider.Id;
            IsValid = Read(LoadDocument(xml), provider);
        }

        [DataMember]
        public bool IsIdPRequest { get; set; }

        private bool Read(XmlDocument document, SAMLIdentityProvider provider)
        {
            XmlNamespaceManager namespaces = GetNamespaces(document);
            XmlElement root = document.DocumentElement;
            if (root == null || root.NamespaceURI != ProtocolNamespace || (root.LocalName != "LogoutResponse" && root.LocalName != "LogoutRequest"))
                return Fail("no samlp:LogoutResponse or samlp:LogoutRequest");
            IsIdPRequest = root.LocalName == "LogoutRequest";
            if (IsIdPRequest)
                Status = SAMLResponseStatus.Success;
            else
                ReadStatus(root, namespaces);

            bool valid = true;
            XmlNode issuer = root.SelectSingleNode("saml:Issuer", namespaces);
            if (!string.IsNullOrEmpty(provider.IdpIssuer) && (issuer == null || issuer.InnerText != provider.IdpIssuer))
                valid = Fail("issuer is not '" + provider.IdpIssuer + "'");
            if (root.SelectSingleNode("ds:Signature", namespaces) != null && !IsSignedBy(root, GetCertificates(provider)))
                valid = Fail("the signature does not verify with the identity provider's certificates");
            return valid;
        }
    }
}
