using System.ServiceModel;

namespace Decisions.SAML.Service
{
    /// <summary>
    /// WCF contract for the logout half, mirroring the login service. The sessionId given at
    /// registration is what lets the local SSO session be ended, and afterIdPResponse decides
    /// whether that happens at once or only after the IdP answers. Responses can arrive by
    /// HTTP-POST or HTTP-Redirect, and every parsing operation takes the httpPost flag because the
    /// raw text must be read according to the binding that delivered it. The request id is distinct
    /// from the LogoutId, so lookups must use the registered request's own id.
    /// </summary>
    [ServiceContract]
    public interface ISAMLLogoutService
    {
        /// <summary>
        /// Register a new temporary object for use in the logout process.
        /// </summary>
        /// <param name="providerId">Pre-configure the object.</param>
        /// <param name="sessionId">Pre-configure the object.  SessionId should almost always be provided as it is required for
        /// terminating the local SSO session.</param>
        /// <param name="afterIdPResponse">Log the user out without the IdP if false.  If true, the local session will be destroyed after the IdP response.</param>
        /// <returns>A new LogoutRequest object, registered and stored by the service.</returns>
        [OperationContract]
        LogoutRequest RegisterNewLogoutRequest(string providerId, string sessionId, bool afterIdPResponse);

        /// <summary>
        /// Register the given request object for use by the service.
        /// </summary>
        [OperationContract]
        void RegisterLogoutRequest(LogoutRequest request);

        /// <summary>
        /// Get a registered LogoutRequest object.
        /// </summary>
        /// <param name="logoutRequestId">The Id of the logout request (not the associated LogoutId!)</param>
        /// <returns>The desired LogoutRequest or null if not found.</returns>
        [OperationContract]
        LogoutRequest GetLogoutRequest(string logoutRequestId);

        /// <summary>
        /// Retrieve the original LogoutRequest object from an IdP provided logout response.
        /// </summary>
        /// <param name="rawLogoutResponse">Raw text of the response.</param>
        /// <param name="httpPost">True for an HTTP-POST response, false for HTTP-Redirect.</param>
        /// <returns>The original request if found, otherwise null.</returns>
        [OperationContract]
        LogoutRequest GetLogoutRequestFromResponse(string rawLogoutResponse, bool httpPost);

        /// <summary>
        /// Produce the final redirect url for a given request.
        /// </summary>
        /// <param name="sessionId">The session to terminate.</param>
        /// <returns>Final IdP redirect url.</returns>
        [OperationContract]
        string GetLogoutRequestUrl(string sessionId);

        /// <summary>
        /// Process a response from the IdP.
        /// </summary>
        /// <param name="sessionId">The SSO session to terminate.</param>
        /// <param name="samlResponse">Raw text of the response.</param>
        /// <param name="httpPost">True for an HTTP-POST response, false for HTTP-Redirect.</param>
        [OperationContract]
        LogoutResponse GetLogoutResponse(string sessionId, string samlResponse, bool httpPost);

        /// <summary>
        /// Retrieve the Id attribute from a response (required for building the original logout request object).
        /// </summary>
        /// <param name="samlResponse">The raw response from the IdP.</param>
        /// <param name="httpPost">True for an HTTP-POST response, false for HTTP-Redirect.</param>
        [OperationContract]
        string GetRequestIdFromResponse(string samlResponse, bool httpPost);

        /// <summary>
        /// Check if a given sessionId represents an active SAML SSO session.
        /// </summary>
        [OperationContract]
        bool CheckSAMLSessionIsActive(string sessionId);

        /// <summary>
        /// Perform a local SSO session logout.
        /// </summary>
        [OperationContract]
        void LogoutSAMLSession(string sessionId);
    }
}
