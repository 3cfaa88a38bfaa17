/*
 * Logout-side SAML service. RegisterNewLogoutRequest checks that the session's SAML data exists,
 * is active and belongs to the requested provider. It then builds a LogoutRequest, records its Id
 * on the session data and stores the request in SAMLRequestHolder. An incoming logout response is
 * decoded by SAMLDataCoder according to its binding and matched through InResponseTo.
 * GetLogoutResponse additionally checks it against the LogoutRequestId saved on the session, and
 * LogoutSAMLSession finally removes the session from SAMLSessionRegistry.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using System.Web;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Portal;

namespace Decisions.SAML.Service
{
    [TorveNor.ServiceLayer.Utilities.AutoRegisterService("SAMLLogoutService", typeof(ISAMLLogoutService))]
    public class SAMLLogoutService :
        ISAMLLogoutService
    {
        private static Log log = new Log("SAMLLogoutService");

        /// <summary>
        /// Set on every instance this service is registered.
        /// For the cluster environment, any instance in the cluster, is using same implementation.
        /// </summary>
        public static ISAMLLogoutService Instance
        {
            // Uses the same lazy registration as the other services: a new SAMLLogoutService is
            // registered only when none is present.
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ISAMLLogoutService)))
                {
                    //Register auto implementation, if no implementation is provided
                    ServicesHolder.RegisterService(typeof(ISAMLLogoutService), new SAMLLogoutService());

                }
                return ServicesHolder.GetService<ISAMLLogoutService>();
            }
        }

        /// <summary>
        /// Returns a URL to portal - used for SAML Second Step Logout Consumer
        /// </summary>
        public static string GetLogoutConsumerServiceUrl()
        {
            return PortalHelper.MakePortalUrl("logout.aspx", false);
        }

        [SAMLApiCallRestriction]
        public string GetRequestIdFromResponse(string rawLogoutResponse, bool httpPost)
        {
            if (string.IsNullOrEmpty(rawLogoutResponse))
                throw new ArgumentNullException("rawLogoutResponse");

            // The second argument is the negation of httpPost, so the same raw string is decoded
            // differently depending on the binding it arrived on.
            string decoded = SAMLDataCoder.Decode(rawLogoutResponse, !httpPost);

            // Uses the strict lookup, so a missing InResponseTo on the LogoutResponse root throws.
            return XmlHelper.GetInResponseToFromXml(decoded, "LogoutResponse");
        }

        [SAMLApiCallRestriction]
        public LogoutRequest RegisterNewLogoutRequest(string providerId, string sessionId, bool afterIdPResponse)
        {
            // Check to make sure the SAML Application is passing valid IdP Id				
            SAMLIdentityProvider provider = SAMLHandlerService.GetIdPInternal(providerId);
            if (provider == null)
                throw new Exception("Identity provider is not found by Id: " + providerId);

            // Now check the session's IdP Id			
            SAMLSessionData sessionData = SAMLSessionRegistry.GetBySessionId(sessionId);

            // Three checks run in order, and each one is logged and thrown: missing session data,
            // an inactive session, and a session bound to a different provider than the one
            // requested.
            if (sessionData == null)
            {
                log.Debug("SAML session does not exist for Decisions session: " + sessionId);
                throw new Exception("SAML session does not exist for Decisions session: " + sessionId);
            }
            else if (!sessionData.IsActive)
            {
                log.Debug("SAML session is not active for Decisions session: " + sessionId);
                throw new Exception("SAML session is not active for Decisions session: " + sessionId);
            }
            else if (sessionData.IdentityProviderId != provider.Id)
            {
                log.Debug("SAML session identity provider does not match requested provider Id: " + provider.Id);
                throw new Exception("SAML session identity provider does not match requested provider Id: " + provider.Id);
            }
            
            // Hurray, everything OK - construct a full address				
            LogoutRequest request = null;

            // With afterIdPResponse, the request is built from the SAML session Id alone and
            // recorded as LogoutAfterIdPRequestId. Otherwise it also carries a NameID and is
            // recorded as LogoutRequestId, which is the Id GetLogoutResponse later compares
            // against.
            if (afterIdPResponse)
            {
                request = new LogoutRequest(provider, sessionData.SAMLSessionId);
                sessionData.LogoutAfterIdPRequestId = request.Id;
            }
            else
            {
                // for the IdP initiated case
                if (sessionData.NameId == null)
                    sessionData.NameId = sessionData.UserId;

                // By this point a missing NameId has been filled from UserId, so the request
                // always names a subject; Store below persists that change as well.
                request = new LogoutRequest(provider, sessionData.NameId, sessionData.SAMLSessionId);
                sessionData.LogoutRequestId = request.Id;
            }

            // The request must be in the holder so a response can find it. Store then writes the
            // session data back with the new request Id.
            SAMLRequestHolder.Register(request);
            sessionData.Store();

            // The logout request is logged under the session's AuthRequestId, which puts it in the
            // same log folder as that login's request.
            if (SAMLSettings.GetSettings().LogSAML)
                SAMLLogFileWritter.WriteLogoutRequest(sessionData.AuthRequestId, request.BuildRequest());

            return request;
        }

        [SAMLApiCallRestriction]
        public bool CheckSAMLSessionIsActive(string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
                throw new ArgumentNullException("sessionId");

            SAMLSessionData sessionData = SAMLSessionRegistry.GetBySessionId(sessionId);

            // An unknown session counts as inactive rather than throwing.
            return sessionData != null ? sessionData.IsActive : false;
        }

        [SAMLApiCallRestriction]
        public string GetLogoutRequestUrl(string requestId)
        {
            if (string.IsNullOrEmpty(requestId))
                throw new ArgumentNullException("requestId");

            // The request must still be pending in the holder's cache when this is called.
            LogoutRequest request = SAMLRequestHolder.GetLogoutRequest(requestId);

            return request.GetUrl();
        }

        [SAMLApiCallRestriction]
        public LogoutRequest GetLogoutRequest(string logoutRequestId)
        {
            if (string.IsNullOrEmpty(logoutRequestId))
                throw new ArgumentNullException("logoutRequestId");

            return SAMLRequestHolder.GetLogoutRequest(logoutRequestId);
        }

        [SAMLApiCallRestriction]
        public LogoutRequest GetLogoutRequestFromResponse(string rawLogoutResponse, bool httpPost)
        {
            // Both lookups go through Instance, so a replaced implementation handles them. A
            // response with an empty InResponseTo is rejected here.
            string requestId = Instance.GetRequestIdFromResponse(rawLogoutResponse, httpPost);
            if (string.IsNullOrEmpty(requestId))
                throw new Exception("Received logout response has no required inResponseTo field");

            return Instance.GetLogoutRequest(requestId);
        }

        [SAMLApiCallRestriction]
        public LogoutResponse GetLogoutResponse(string sessionId, string rawLogoutResponse, bool httpPost)
        {
            if (string.IsNullOrEmpty(sessionId))
                throw new ArgumentNullException("sessionId");

            if (string.IsNullOrEmpty(rawLogoutResponse))
                throw new ArgumentNullException("rawLogoutResponse");

            // The provider comes from the Id stored on the session, not from anything in the
            // response.
            SAMLSessionData sessionData = SAMLSessionRegistry.GetBySessionId(sessionId);
            if (sessionData == null)
                throw new Exception("SAML Session is not found for session: " + sessionId);

            SAMLIdentityProvider provider = SAMLHandlerService.GetIdPInternal(sessionData.IdentityProviderId);
            if (provider == null)
                throw new Exception("Identity provider is not found with Id: " + sessionData.IdentityProviderId);

            string samlLogoutResponse = null;
            try
            {
                // The logout response is based on the AuthRequest ID
                samlLogoutResponse = SAMLDataCoder.Decode(rawLogoutResponse, !httpPost);
                // The provider's metadata is brought up to date before LogoutResponse parses the
                // decoded XML with it.
                provider.EnsureMetadataIsCurrent();
                LogoutResponse logoutResponse = new LogoutResponse(samlLogoutResponse, provider);

                // Only the session's LogoutRequestId is accepted as InResponseTo; any other Id
                // throws, and the failure is then logged below.
                if (logoutResponse.InResponseTo != sessionData.LogoutRequestId)
                    throw new Exception(string.Format("The logout response has a different inResponseTo '{0}' than LogoutRequestId '{1}' sent by the current SAML session", logoutResponse.InResponseTo, sessionData.LogoutRequestId));

                // The last argument is false on success and true in the catch block below.
                if (SAMLSettings.GetSettings().LogSAML)
                    SAMLLogFileWritter.WriteLogoutResponse(sessionData.AuthRequestId, samlLogoutResponse, false);

                return logoutResponse;
            }
            catch (Exception ex)
            {
                // If decoding succeeded, the decoded text is logged; otherwise the raw input is
                // logged, with the last argument set to true. The exception is then logged and
                // rethrown.
                if (SAMLSettings.GetSettings().LogSAML)
                {
                    // This is used when an exception occurs, it will try to store the response in the response log
                    SAMLLogFileWritter.WriteLogoutResponse(sessionData.AuthRequestId, samlLogoutResponse ?? rawLogoutResponse, true);
                }
                log.Error(ex, "Error reading logout response");
                throw;
            }
        }

        /// <summary>
        /// Restricted to WebApi instances; stores a caller-supplied logout request so its response
        /// can be matched later.
        /// </summary>
        [TorveNor.ServiceLayer.Utilities.RestrictServerType(InstanceType.WebApi)]
        [SAMLApiCallRestriction]
        public void RegisterLogoutRequest(LogoutRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            SAMLRequestHolder.Register(request);
        }

        [SAMLApiCallRestriction]
        public void LogoutSAMLSession(string sessionId)
        {
            if (string.IsNullOrEmpty(sessionId))
                throw new ArgumentNullException("sessionId");

            // Removes the SAML session entry. After this, CheckSAMLSessionIsActive reports false
            // for this session Id.
            SAMLSessionRegistry.UnRegister(sessionId);
        }
    }

}
