/*
 * Parses and checks a SAML 2.0 samlp:Response from an identity provider. The constructor keeps the
 * raw XML and the provider's id, then Read fills NameId, SessionIndex, UserId and the status and
 * decides IsValid. Read first requires a single signed assertion through FindSignedAssertion,
 * refreshing the provider's metadata once and retrying when that is allowed. It then extracts the
 * user data and runs each check in turn, and keeps running the rest after one fails, so every
 * failed check reaches Fail. DatesHold and ReadDate apply the time windows with a three-minute
 * allowance for clock differences.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Decisions.SAML
{
    /// <summary>
    /// The identity provider's answer to an AuthRequest (a samlp:Response). It is valid when it
    /// is signed by the provider (the whole response, or the assertion read from it), comes from
    /// the provider's issuer, says Success, and its assertion's conditions hold now (unless the
    /// provider ignores date conditions) for this service provider's audience.
    /// </summary>
    [DataContract(Name = "AuthResponse", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public class AuthResponse : AbstractSAMLResponse
    {
        /// <summary>
        /// Allowance on both sides of NotBefore and NotOnOrAfter, so a provider whose clock is up
        /// to three minutes ahead or behind is still accepted.
        /// </summary>
        private static readonly TimeSpan ClockSkew = TimeSpan.FromMinutes(3);

        public AuthResponse(string xml, SAMLIdentityProvider provider)
        {
            Xml = xml;
            IdProviderId = provider.Id;
            // IsValid is settled once, here; later changes to the provider do not re-run the
            // checks.
            IsValid = Read(LoadDocument(xml), provider);
        }

        [DataMember]
        public string LogFolderId { get; set; }

        [DataMember]
        public string NameId { get; set; }

        [DataMember]
        public SAMLNameIDFormat NameIdFormat { get; set; }

        [DataMember]
        public string SessionIndex { get; set; }

        [DataMember]
        public string UserId { get; set; }

        private bool Read(XmlDocument document, SAMLIdentityProvider provider)
        {
            XmlNamespaceManager namespaces = GetNamespaces(document);
            XmlElement response = document.SelectSingleNode("/samlp:Response", namespaces) as XmlElement;
            if (response == null)
                return Fail("no samlp:Response");
            ReadStatus(response, namespaces);
            // The format comes from the provider's configuration, not from the NameID element's
            // Format attribute. It decides below whether UserId is the NameID itself.
            NameIdFormat = provider.NameIdFormat;

            XmlElement assertion = FindSignedAssertion(response, namespaces, provider);
            if (assertion == null)
            {
                // Metadata is refreshed only when the provider allows it and its metadata comes
                // from a URL, so newly published certificates can be picked up. The signature
                // check then runs exactly once more.
                if (provider.RefreshMetadataIfCertsFail && provider.MetadataPreference == SAMLMetadataDocumentPreference.FromUrl)
                {
                    provider.RefreshMetadata();
                    assertion = FindSignedAssertion(response, namespaces, provider);
                }
                if (assertion == null)
                    return Fail("the response is not signed by the identity provider's certificates");
            }

            XmlNode nameId = assertion.SelectSingleNode("saml:Subject/saml:NameID", namespaces);
            NameId = nameId == null ? null : nameId.InnerText;
            XmlElement authnStatement = assertion.SelectSingleNode("saml:AuthnStatement", namespaces) as XmlElement;
            // A missing AuthnStatement and an empty SessionIndex attribute both give null, because
            // GetAttribute returns an empty string for an absent attribute.
            SessionIndex = authnStatement == null || authnStatement.GetAttribute("SessionIndex") == string.Empty ? null : authnStatement.GetAttribute("SessionIndex");
            // For Email format the NameID is the user id. Otherwise the attribute named by
            // UserIDAttributeName wins, falling back to the NameID when the name is unset or no
            // such attribute exists. For example, Persistent format with NameID abc and attribute
            // uid=jdoe gives UserId jdoe.
            UserId = NameIdFormat == SAMLNameIDFormat.Email ? NameId : (GetAttributeValue(assertion, namespaces, provider.UserIDAttributeName) ?? NameId);

            bool valid = true;
            // The assertion's Issuer is preferred over the response's. If neither exists, issuer
            // is null and fails the comparison whenever an expected issuer is configured.
            string issuer = (assertion.SelectSingleNode("saml:Issuer", namespaces) ?? response.SelectSingleNode("saml:Issuer", namespaces))?.InnerText;
            if (!string.IsNullOrEmpty(provider.IdpIssuer) && issuer != provider.IdpIssuer)
                valid = Fail("issuer '" + issuer + "' is not '" + provider.IdpIssuer + "'");
            if (Status != SAMLResponseStatus.Success)
                valid = Fail("status is not Success");
            if (string.IsNullOrEmpty(UserId))
                valid = Fail("no user id");
            // IgnoreDateConditions skips only the time checks; the audience check below still
            // applies.
            if (!provider.IgnoreDateConditions && !DatesHold(assertion, namespaces))
                valid = Fail("the assertion is not valid at this time");
            // With no Audience elements, any audience is accepted. Otherwise one Audience must
            // equal this service provider's Issuer, compared as exact text.
            XmlNodeList audiences = assertion.SelectNodes("saml:Conditions/saml:AudienceRestriction/saml:Audience", namespaces);
            if (audiences.Count > 0 && !audiences.Cast<XmlNode>().Any(a => a.InnerText == provider.Issuer))
                valid = Fail("the assertion is not meant for '" + provider.Issuer + "'");
            return valid;
        }

        /// <summary>The assertion that a valid signature covers (the response's or the assertion's own), or null.</summary>
        private static XmlElement FindSignedAssertion(XmlElement response, XmlNamespaceManager namespaces, SAMLIdentityProvider provider)
        {
            X509Certificate2[] certificates = GetCertificates(provider);
            XmlNodeList assertions = response.SelectNodes("saml:Assertion", namespaces);
            // Exactly one assertion is required. Zero or several return null, so a response
            // carrying an extra assertion is rejected instead of one being picked.
            if (assertions.Count != 1)
                return null;
            XmlElement assertion = (XmlElement)assertions[0];
            // Either the response element or the assertion must pass IsSignedBy with the
            // provider's certificates; the response is tried first.
            return IsSignedBy(response, certificates) || IsSignedBy(assertion, certificates) ? assertion : null;
        }

        private static string GetAttributeValue(XmlElement assertion, XmlNamespaceManager namespaces, string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            foreach (XmlElement attribute in assertion.SelectNodes("saml:AttributeStatement/saml:Attribute", namespaces))
            {
                // Matches on Name or FriendlyName and returns the first value of the first
                // matching attribute. Later values of a multi-valued attribute are ignored, and a
                // matching attribute with no value gives null rather than moving on to the next
                // attribute.
                if (attribute.GetAttribute("Name") == name || attribute.GetAttribute("FriendlyName") == name)
                {
                    XmlNode value = attribute.SelectSingleNode("saml:AttributeValue", namespaces);
                    return value == null ? null : value.InnerText;
                }
            }
            return null;
        }

        private static bool DatesHold(XmlElement assertion, XmlNamespaceManager namespaces)
        {
            DateTime now = DateTime.UtcNow;
            // Checks the Conditions element and every SubjectConfirmationData separately; any one
            // window failing fails the assertion. A missing bound is left unchecked.
            foreach (XmlElement element in assertion.SelectNodes("saml:Conditions | saml:Subject/saml:SubjectConfirmation/saml:SubjectConfirmationData", namespaces))
            {
                DateTime? notBefore = ReadDate(element.GetAttribute("NotBefore"));
                DateTime? notOnOrAfter = ReadDate(element.GetAttribute("NotOnOrAfter"));
                // The accepted span widens by three minutes each way. For example, NotBefore 10:00
                // is accepted from 09:57, and NotOnOrAfter 10:05 is rejected from 10:08, since
                // 10:08 - 3 >= 10:05.
                if ((notBefore.HasValue && now + ClockSkew < notBefore.Value) || (notOnOrAfter.HasValue && now - ClockSkew >= notOnOrAfter.Value))
                    return false;
            }
            return true;
        }

        private static DateTime? ReadDate(string text)
        {
            DateTime date;
            // AssumeUniversal reads a zone-less timestamp as UTC, and AdjustToUniversal converts
            // any offset to UTC, so the result compares directly with DateTime.UtcNow. Unparsable
            // text counts as absent.
            if (string.IsNullOrEmpty(text) || !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date))
                return null;
            return date;
        }
    }
}
