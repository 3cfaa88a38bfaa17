/*
 * Builds the XML text of a SAML 2.0 AuthnRequest from an identity provider's settings.
 * BuildRequest writes the samlp:AuthnRequest element with its ID, issue instant, destination login
 * URL, HTTP-POST binding and assertion consumer URL. It then writes the Issuer, a NameIDPolicy
 * whose format GetNameIdFormatUri maps from the provider's NameID format, and, when the provider
 * asks for them, the requested authentication context classes. The constructor only hands the
 * provider to the base class, whose Id, IssueInstant and idP the builder reads.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Decisions.SAML.Service;

namespace Decisions.SAML
{
    /// <summary>
    /// A SAML 2.0 AuthnRequest: asks the identity provider to sign the user in and post the
    /// response to this portal's assertion consumer.
    /// </summary>
    [DataContract(Name = "AuthRequest", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public class AuthRequest : AbstractSAMLRequest
    {
        /// <summary>
        /// Namespace URIs for the samlp and saml prefixes. XmlWriter declares a prefix on each
        /// element that uses it wherever that prefix is not already in scope.
        /// </summary>
        private const string Protocol = "urn:oasis:names:tc:SAML:2.0:protocol";
        private const string Assertion = "urn:oasis:names:tc:SAML:2.0:assertion";

        public AuthRequest(SAMLIdentityProvider provider)
            : base(provider)
        {
        }

        /// <summary>Whether the user asked for a given instance (multi-instance servers).</summary>
        [DataMember]
        public bool ForceInstance { get; set; }

        /// <summary>
        /// Transient and Persistent map to their SAML 2.0 URIs. Every other value, Email included,
        /// falls to the SAML 1.1 emailAddress URI.
        /// </summary>
        internal static string GetNameIdFormatUri(SAMLNameIDFormat format)
        {
            switch (format)
            {
                case SAMLNameIDFormat.TransientID:
                    return "urn:oasis:names:tc:SAML:2.0:nameid-format:transient";
                case SAMLNameIDFormat.PersistentID:
                    return "urn:oasis:names:tc:SAML:2.0:nameid-format:persistent";
                default:
                    return "urn:oasis:names:tc:SAML:1.1:nameid-format:emailAddress";
            }
        }

        public override string BuildRequest()
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                // OmitXmlDeclaration keeps the returned string to the AuthnRequest element alone,
                // with no leading XML declaration line.
                XmlWriterSettings xmlSettings = new XmlWriterSettings { OmitXmlDeclaration = true };
                // The writer is disposed before stringWriter.ToString runs, which flushes any
                // buffered output into the StringWriter. Reading the text inside this using block
                // could return it incomplete.
                using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, xmlSettings))
                {
                    xmlWriter.WriteStartElement("samlp", "AuthnRequest", Protocol);
                    xmlWriter.WriteAttributeString("ID", Id);
                    xmlWriter.WriteAttributeString("Version", "2.0");
                    xmlWriter.WriteAttributeString("IssueInstant", IssueInstant);
                    xmlWriter.WriteAttributeString("Destination", idP.LoginUrl);
                    xmlWriter.WriteAttributeString("ProtocolBinding", "urn:oasis:names:tc:SAML:2.0:bindings:HTTP-POST");
                    xmlWriter.WriteAttributeString("AssertionConsumerServiceURL", SAMLLoginService.GetAssertionConsumerServiceUrl());
                    xmlWriter.WriteStartElement("saml", "Issuer", Assertion);
                    xmlWriter.WriteString(idP.Issuer);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteStartElement("samlp", "NameIDPolicy", Protocol);
                    // AllowCreate true lets the identity provider create an identifier for a user
                    // who has none yet for this issuer.
                    xmlWriter.WriteAttributeString("Format", GetNameIdFormatUri(idP.NameIdFormat));
                    xmlWriter.WriteAttributeString("AllowCreate", "true");
                    xmlWriter.WriteEndElement();
                    // RequestedAuthnContext is written only when SpecifyAuthMethods is on and at
                    // least one method exists. A null or empty list leaves the element out rather
                    // than writing an empty one.
                    if (idP.SpecifyAuthMethods && idP.AuthMethods != null && idP.AuthMethods.Length > 0)
                    {
                        xmlWriter.WriteStartElement("samlp", "RequestedAuthnContext", Protocol);
                        // The enum member's name is lower-cased to form the attribute value; for
                        // example, a member named Minimum would be written as "minimum".
                        xmlWriter.WriteAttributeString("Comparison", idP.ComparisonAttribute.ToString().ToLowerInvariant());
                        foreach (string method in idP.AuthMethods)
                        {
                            xmlWriter.WriteStartElement("saml", "AuthnContextClassRef", Assertion);
                            xmlWriter.WriteString(method);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    // Closes AuthnRequest. The child order Issuer, NameIDPolicy,
                    // RequestedAuthnContext follows the sequence the SAML protocol schema
                    // requires.
                    xmlWriter.WriteEndElement();
                }
                return stringWriter.ToString();
            }
        }
    }
}
