/*
 * Helpers that parse a SAML document and read one value from its root element in the SAML protocol
 * namespace: either the InResponseTo attribute or the text of the Issuer child. Both methods load
 * the XML with whitespace preserved and no XmlResolver, bind the prefixes ds, saml and samlp to
 * the XML signature, SAML assertion and SAML protocol namespaces, and log any failure before
 * rethrowing it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using System.Web;
using TorveNor;

namespace Decisions.SAML.Service
{
    public class XmlHelper
    {
        private static Log log = new Log(typeof(XmlHelper));
        /// <summary>
        /// A two-argument call resolves to this overload, which always uses the strict form that
        /// throws when InResponseTo is absent.
        /// </summary>
        public static string GetInResponseToFromXml(string xml, string rootElementName) => GetInResponseToFromXml(xml, rootElementName, true);

        public static string GetInResponseToFromXml(string xml, string rootElementName, bool throwIfNoInResponseTo = true)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                // A null XmlResolver keeps LoadXml from resolving external resources that the
                // response may reference.
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
                manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
                manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");

                // The root element must be samlp:<rootElementName> at the top of the document, for
                // example /samlp:Response. A different root, or the right local name in another
                // namespace, throws.
                XmlNode responseXml = doc.SelectSingleNode("/samlp:" + rootElementName, manager);
                if (responseXml == null)
                    throw new Exception($"{rootElementName} xml node was not found");

                XmlAttribute inResponseTo = responseXml.Attributes["InResponseTo"];
                if (inResponseTo == null)
                {
                    // In the strict form a missing attribute throws; in the non-strict form it
                    // returns null, which SAMLLoginService.GetAuthResponse treats as
                    // IdP-initiated.
                    if (throwIfNoInResponseTo)
                        throw new Exception($"{rootElementName} xml node has no InResponseTo attribute");
                    else
                        return null;
                }

                return inResponseTo.Value;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }

        public static string GetIssuerFromXml(string xml, string rootElementName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.XmlResolver = null;
                doc.LoadXml(xml);

                XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
                manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
                manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");

                XmlNode responseXml = doc.SelectSingleNode("/samlp:" + rootElementName, manager);
                if (responseXml == null)
                    throw new Exception($"{rootElementName} xml node was not found");

                // Only a direct saml:Issuer child of the root counts, so an Issuer nested inside
                // an assertion is not read. Because whitespace is preserved and InnerText is
                // returned untrimmed, surrounding whitespace becomes part of the value compared
                // with the provider's IdpIssuer.
                XmlNode issuerXml = responseXml.SelectSingleNode("./saml:Issuer", manager);
                if (issuerXml == null)
                    throw new Exception($"Issuer xml node was not found");

                return issuerXml.InnerText;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
        }
    }
}
