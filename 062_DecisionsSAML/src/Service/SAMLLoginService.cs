/*
 * Login-side SAML service. An SP-initiated login registers an AuthRequest in SAMLRequestHolder.
 * The identity provider's base64 response is then decoded and matched to that request through
 * InResponseTo; a response without InResponseTo is treated as IdP-initiated and checked against
 * the primary provider's issuer. Either way the response is wrapped in an AuthResponse. Once the
 * user's account is known, LoginSAMLSession opens a platform session and records it alongside the
 * SAML session in SAMLSessionRegistry, which the logout service later reads. Pending requests
 * exist only in the holder's time-bound cache.
 */
using System;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using System.ServiceModel;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using System.Web;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Portal;
namespace Decisions.SAML.Service
{
    [TorveNor.ServiceLayer.Utilities.AutoRegisterService("SAMLLoginService", typeof(ISAMLLoginService))]
    public class SAMLLoginService :
        ISAMLLoginService
    {
        private static Log log = new Log("SAMLLoginService");

        /// <summary>
        /// Set on every instance this service is registered.
        /// For the cluster environment, any instance in the cluster, is using same implementation.
        /// </summary>
        public static ISAMLLoginService Instance
        {
            // Uses the same lazy registration as the handler service: a new SAMLLoginService is
            // registered only when none is present.
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ISAMLLoginService)))
                {
                    //Register auto implementation, if no implementation is provided
                    ServicesHolder.RegisterService(typeof(ISAMLLoginService), new SAMLLoginService());

                }
                return ServicesHolder.GetService<ISAMLLoginService>();
            }
        }

        /// <summary>
        /// Returns a URL to portal - used for SAML Assertion Consumer
        /// </summary>
        public static string GetAssertionConsumerServiceUrl()
        {
            return PortalHelper.MakePortalUrl("/SAML/AssertionConsumer.ashx", false);
        }

        /// <summary>
        /// Builds an AuthRequest for a provider that must exist, carrying forceInstance as
        /// ForceInstance. It stores the request by Id so a later response can be matched to it, and
        /// logs the built request under that Id when SAML logging is on.
        /// </summary>
        [SAMLApiCallRestriction]
        public AuthRequest RegisterNewAuthRequest(string providerId, bool forceInstance)
        {
            // Normally the identity provider Id should be validated on the Web instance, where User Context exists
            // Here we check to make sure the SAML Application is passing valid IdP Id		

            SAMLIdentityProvider provider = SAMLHandlerService.GetIdPInternal(providerId);

            if (provider == null)
                throw new Exception("Identity provider is not found by Id: " + providerId);

            AuthRequest request = new AuthRequest(provider)
            {
                ForceInstance = forceInstance
            };

            SAMLRequestHolder.Register(request);

            if (SAMLSettings.GetSettings().LogSAML)
                SAMLLogFileWritter.WriteAuthRequest(request.Id, request.BuildRequest());

            return request;
        }

        /// <summary>
        /// Restricted to WebApi instances; stores a request supplied by the caller so that its
        /// response can be matched later.
        /// </summary>
        [TorveNor.ServiceLayer.Utilities.RestrictServerType(InstanceType.WebApi)]
        [SAMLApiCallRestriction]
        public void RegisterAuthRequest(AuthRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            SAMLRequestHolder.Register(request);
        }

        [SAMLApiCallRestriction]
        public AuthRequest GetAuthRequest(string authRequestId)
        {
            if (string.IsNullOrEmpty(authRequestId))
                throw new ArgumentNullException("authRequestId");

            return SAMLRequestHolder.GetAuthRequest(authRequestId);
        }

        [SAMLApiCallRestriction]
        public AuthRequest GetAuthRequestFromResponse(string rawAuthResponse)
        {
            // Both lookups go through Instance, so a replaced service implementation handles them.
            // A missing InResponseTo already throws inside GetRequestIdFromResponse, and an
            // unknown or expired request Id yields null.
            string requestId = Instance.GetRequestIdFromResponse(rawAuthResponse);
            if (string.IsNullOrEmpty(requestId))
                throw new Exception("Received auth response has no required inResponseTo field");

            AuthRequest authRequest = Instance.GetAuthRequest(requestId);

            return authRequest;
        }

        [SAMLApiCallRestriction]
        public string GetRequestIdFromResponse(string samlResponse)
        {
            if (string.IsNullOrEmpty(samlResponse))
                throw new ArgumentNullException("samlResponse");

            log.Debug("Parsing SAML response: {0}", samlResponse);

            // The response arrives base64-encoded and is decoded to bytes, then read as UTF-8 XML;
            // input that is not valid base64 throws FormatException.
            byte[] samlResponseBytes = Convert.FromBase64String(samlResponse);
            string rawSAMLResponse = Encoding.UTF8.GetString(samlResponseBytes);

            // Uses the strict lookup, so a response whose root element has no InResponseTo
            // attribute throws here.
            return XmlHelper.GetInResponseToFromXml(rawSAMLResponse, "Response");
        }

        [SAMLApiCallRestriction]
        public string GetAuthRequestUrl(string authRequestId)
        {
            // Unlike GetAuthRequest, this throws when the request is unknown or has expired from
            // the cache.
            AuthRequest request = this.GetAuthRequest(authRequestId);
            if (request == null)
                throw new Exception("AuthRequest is not found with Id: " + authRequestId);

            return request.GetUrl();
        }

        [SAMLApiCallRestriction]
        public AuthResponse GetAuthResponse(string samlResponse, bool writeLog)
        {
            if (string.IsNullOrEmpty(samlResponse))
                throw new ArgumentNullException("samlResponse");

            log.Debug("Parsing SAML response: {0}", samlResponse);

            byte[] samlResponseBytes = Convert.FromBase64String(samlResponse);
            string rawSAMLResponse = Encoding.UTF8.GetString(samlResponseBytes);

            // This is the non-strict lookup: a null result marks an IdP-initiated response and
            // leads to the else branch instead of an error.
            string requestId = XmlHelper.GetInResponseToFromXml(rawSAMLResponse, "Response", false);
            SAMLIdentityProvider provider = null;
            string logFolderId = null;

            if (requestId != null)
            {
                // For an SP-initiated response the request must still be pending, and its stored
                // provider Id decides which provider validates the response.
                AuthRequest authRequest = this.GetAuthRequest(requestId);

                if (authRequest == null)
                    throw new Exception("AuthRequest is not found with Id: " + requestId);

                // Logging happens only when the SAML setting and the caller's writeLog flag are
                // both true, and it uses the request Id as the log folder.
                if ((SAMLSettings.GetSettings().LogSAML && writeLog))
                    SAMLLogFileWritter.WriteAuthResponse(requestId, rawSAMLResponse);

                provider = SAMLHandlerService.GetIdPInternal(authRequest.IdProviderId);

                if (provider == null)
                    throw new Exception("Identity provider is not found by Id: " + authRequest.IdProviderId);

                // RequestId is the folder to log the response
                logFolderId = requestId;
            }
            else
            {
                //IdP initiated - we don't have the requestId for finding the IdpIssuer
                //Create a new random requestId for folder, since we can't check during handling response.
                logFolderId = "_" + Guid.NewGuid().ToString();
                // The response is logged before the issuer check, so a response that fails the
                // check is still kept.
                if ((SAMLSettings.GetSettings().LogSAML && writeLog))
                    SAMLLogFileWritter.WriteAuthResponse(logFolderId, rawSAMLResponse);


                string responseIssuerXml = XmlHelper.GetIssuerFromXml(rawSAMLResponse, "Response");
                if (string.IsNullOrEmpty(responseIssuerXml))
                    throw new Exception("No valid issuer in xml");

                SAMLIdentityProvider primaryProvider = SAMLSettings.GetSettings().GetPrimaryIdentityProvider();

                // Without a request to name the provider, only the primary provider is accepted,
                // and its IdpIssuer must equal the response's Issuer text exactly. If there is no
                // primary provider, ?. yields null, the comparison fails and the method throws.
                if (primaryProvider?.IdpIssuer != responseIssuerXml)
                    throw new Exception($"Primary identity provider does not match issuer '{responseIssuerXml}'");

                // use primary IdP
                provider = primaryProvider;
            }

            // The provider's metadata is brought up to date before the AuthResponse is built.
            // LogFolderId then tells later steps where to log this exchange.
            provider.EnsureMetadataIsCurrent();
            return new AuthResponse(rawSAMLResponse, provider)
            {
                LogFolderId = logFolderId
            };
        }

        [SAMLApiCallRestriction]
        public string LoginSAMLSession(SsoUserContext ssoUserContext, string providerId, string samlSessionId, string authRequestId, string userId, string nameId)
        {
            if (ssoUserContext == null)
                throw new ArgumentNullException("ssoUserContext");

            if (string.IsNullOrEmpty(samlSessionId))
                throw new ArgumentNullException("samlSessionId");

            // Normally the identity provider Id should be validated on the Web instance, where User Context exists
            // Here we check to make sure the SAML Application is passing valid IdP Id			
            SAMLIdentityProvider provider = SAMLHandlerService.GetIdPInternal(providerId);

            if (provider == null)
                throw new Exception("Identity provider is not found by Id: " + providerId);

            // The platform session is created first, so the SAML session is registered only if
            // login succeeds. The registry entry links the SAML session Id, the new session Id,
            // the request Id, the user Id, the NameID and the provider Id.
            string decisionsSessionId = this.CreateDecisionsSession(ssoUserContext, provider.Id);

            SAMLSessionRegistry.Register(samlSessionId, decisionsSessionId, authRequestId, userId, nameId, provider.Id);

            return decisionsSessionId;
        }

        private string CreateDecisionsSession(SsoUserContext ssoUserContext, string providerId)
        {
            // The account must use SAML authentication. If it names a provider, that provider must
            // be this one. An account with no provider may log in through any provider; when its
            // IdentityProviderID is null, this is only logged at debug level.
            Account account = ssoUserContext.GetAccount();
            log.Info("SAML: Creating decisions session for account: " + account.AccountID);
            try
            {
                if (account.AuthenticationType != UserAuthenticationType.SAML)
                    throw new Exception($"Account '{account.AccountID}'({account.EmailAddress}) isn't configured to use SAML");

                if (account.IdentityProviderID == null)
                {
                    log.Debug($"Account '{account.AccountID}'({account.EmailAddress}) logging in but has no identity provider");
                }
                if (!string.IsNullOrEmpty(account.IdentityProviderID) && account.IdentityProviderID != providerId)
                {
                    throw new Exception($"Account '{account.AccountID}'({account.EmailAddress}) is configured to use a different identity provider ({account.IdentityProviderID}) than the one used ({providerId})");
                }

                // If we made it down here it is either using the right IdP or not configured to use an IdP, either way continue
                var result = AccountService.Instance.LoginUser(ssoUserContext);
                // The login result's SessionValue is the new session Id, which is returned to
                // LoginSAMLSession.
                return result.SessionValue;
            }
            catch (Exception ex)
            {
                // Every failure, including the rule checks above, is logged and then rethrown
                // unchanged.
                log.Error(ex, "SAML: Failed to create decisions session");
                throw;
            }
        }

        /// <summary>
        /// This method has no SAMLApiCallRestriction, so neither the localhost check nor the
        /// enabled check applies to it.
        /// </summary>
        public SAMLSessionData GetSAMLSessionData(AbstractUserContext userContext, string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
                throw new ArgumentNullException("sessionId");

            return SAMLSessionRegistry.GetBySessionId(sessionId);
        }
    }
}
