/*
 * Calls the SAML services through their clients and checks how a response from the identity
 * provider is validated. The client tests read the provider record the fixture saved and create an
 * account. They also check that unknown request ids and sessions are refused. SignedResponse and
 * Assertion build and pick apart a provider-signed response. The validation test then alters
 * copies of it and expects each altered copy to be refused.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml;
using Decisions.SAML.Service;
using NUnit.Framework;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using ServerAuthResponse = server::Decisions.SAML.AuthResponse;
using ServerHandler = server::Decisions.SAML.Service.SAMLHandlerService;

namespace Decisions.SAML.Tests
{
    /// <summary>The SAML services through the clients (050), and the check of the provider's signed responses.</summary>
    [TestFixture]
    public class SAMLServiceTests
    {
        [Test]
        public void The_settings_and_identity_provider_records_come_through_the_clients()
        {
            SAMLHandlerServiceClient handler = new SAMLHandlerServiceClient();
            Assert.That(handler.IsSAMLEnabled(), Is.True);

            SAMLIdentityProvider primary = handler.GetPrimaryIdentityProvider();
            Assert.That(primary.Name, Is.EqualTo("Stand-in IdP"));
            // The fixture never sets LoginUrl or IdpIssuer, so these values show the record was
            // filled from the provider's metadata.
            Assert.That(primary.LoginUrl, Is.EqualTo(SAMLFixture.IdP.Address + "sso"), "read from the provider's metadata");
            Assert.That(primary.IdpIssuer, Is.EqualTo(SAMLFixture.IdP.EntityId));
            Assert.That(primary.Certificates.Single().Certificate, Is.Not.Empty);
            Assert.That(handler.GetIdentityProvider(primary.Id).Issuer, Is.EqualTo(SAMLFixture.SpIssuer));

            Assert.That(handler.GetAccountByUserIdAndFormat("ada@example.com", SAMLNameIDFormat.Email).EmailAddress, Is.EqualTo("ada@example.com"));
            // The new account must be a SAML account tied to the primary provider's Id.
            string created = handler.CreateSAMLAccountForPrimaryIdP(new SystemUserContext(), "carol@example.com");
            Account carol = AccountService.Instance.GetByID(new SystemUserContext(), created);
            Assert.That(carol.AuthenticationType, Is.EqualTo(UserAuthenticationType.SAML));
            Assert.That(carol.IdentityProviderID, Is.EqualTo(primary.Id));
        }

        [Test]
        public void The_identity_providers_are_read_back_with_the_stored_settings()
        {
            // As a new process reads them: the stored row, whose providers are found by its key.
            var stored = new TorveNor.Data.ORMapper.ORM<server::Decisions.SAML.SAMLSettings>().Fetch().Single();
            Assert.That(stored.IdentityProviders.Select(p => p.Id), Is.EqualTo(new[] { SAMLFixture.Provider.Id }));
        }

        [Test]
        public void Requests_the_service_does_not_know_are_refused()
        {
            // An unknown request id and a logout registration for an unknown session both raise a
            // FrameworkFault, while checking an unknown session just gives false.
            Assert.Throws<FaultException<FrameworkFault>>(() => new SAMLLoginServiceClient().GetAuthRequestUrl("_unknown"));
            Assert.That(new SAMLLogoutServiceClient().CheckSAMLSessionIsActive("no-such-session"), Is.False);
            Assert.Throws<FaultException<FrameworkFault>>(() => new SAMLLogoutServiceClient().RegisterNewLogoutRequest(SAMLFixture.Provider.Id, "no-such-session", false));
        }

        private static XmlDocument SignedResponse(string audience = SAMLFixture.SpIssuer)
        {
            // Whitespace is preserved because the signature covers the exact signed content, and
            // reformatting it would stop a valid response from checking.
            XmlDocument document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(SAMLFixture.IdP.BuildResponse(null, "http://127.0.0.1/SAML/AssertionConsumer.ashx", audience, "ada@example.com", "_s1"));
            return document;
        }

        private static XmlElement Assertion(XmlDocument document)
        {
            // Takes the first assertion in document order. After the moves in the validation test,
            // that may not be the one the signature covers.
            return (XmlElement)document.GetElementsByTagName("Assertion", "urn:oasis:names:tc:SAML:2.0:assertion")[0];
        }

        [Test]
        public void A_response_is_valid_only_when_the_providers_signature_covers_the_assertion_it_is_read_from()
        {
            // An unaltered response must be valid, with the user id and session index read from
            // its assertion. Problem gives the reason if it is not.
            ServerAuthResponse valid = new ServerAuthResponse(SignedResponse().OuterXml, SAMLFixture.Provider);
            Assert.That(valid.IsValid, Is.True, valid.Problem);
            Assert.That(valid.UserId, Is.EqualTo("ada@example.com"));
            Assert.That(valid.SessionIndex, Is.EqualTo("_s1"));

            XmlDocument unsigned = SignedResponse();
            // Removes the first signature element in the document, which leaves the assertion
            // unsigned.
            XmlElement signature = (XmlElement)unsigned.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0];
            signature.ParentNode.RemoveChild(signature);
            Assert.That(new ServerAuthResponse(unsigned.OuterXml, SAMLFixture.Provider).IsValid, Is.False, "unsigned");

            // Builds a response whose original signed assertion stays intact but sits aside in a
            // samlp:Extensions element. An unsigned copy with a new ID and bob's NameID takes its
            // place.
            XmlDocument wrapped = SignedResponse();
            XmlElement signed = Assertion(wrapped);
            XmlElement forged = (XmlElement)signed.CloneNode(true);
            forged.SetAttribute("ID", "_forged");
            // The signature is removed from the copy as a direct child, so RemoveChild works only
            // because the signature sits directly under the assertion.
            forged.RemoveChild(forged.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0]);
            forged.GetElementsByTagName("NameID", "urn:oasis:names:tc:SAML:2.0:assertion")[0].InnerText = "bob@example.com";
            XmlElement extensions = wrapped.CreateElement("samlp", "Extensions", "urn:oasis:names:tc:SAML:2.0:protocol");
            // The copy takes the signed assertion's place first. Only then can the signed
            // assertion be moved into the extensions element.
            signed.ParentNode.ReplaceChild(forged, signed);
            extensions.AppendChild(signed);
            // The extensions element goes before the copy, so the signed assertion comes first in
            // the document. The response is still expected to be refused.
            wrapped.DocumentElement.InsertBefore(extensions, forged);
            ServerAuthResponse wrappedResponse = new ServerAuthResponse(wrapped.OuterXml, SAMLFixture.Provider);
            Assert.That(wrappedResponse.IsValid, Is.False, "a signed assertion moved aside for an unsigned one");

            // A correctly signed response for another audience must also be refused.
            Assert.That(new ServerAuthResponse(SignedResponse("urn:someone:else").OuterXml, SAMLFixture.Provider).IsValid, Is.False, "meant for another service provider");
        }
    }
}
