using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;

namespace Decisions.SAML.Service
{
    /// <summary>
    /// WCF contract for the login half of the flow. Calls follow an order: register a request,
    /// build its redirect url, then read the IdP response, recover the original request by its id,
    /// and finally open the session. Each later step looks the request up by the id issued at
    /// registration, so a request that was never registered cannot be matched to its response.
    /// Because this is a service contract, any change to an operation's name or parameters alters
    /// the wire contract seen by existing clients.
    /// </summary>
    [ServiceContract]
    public partial interface ISAMLLoginService
    {
        /// <summary>
        /// Creates a new auth request in a temporary session store.
        /// </summary>
        /// <param name="providerId">Login provider ID to preconfigure the request.</param>
        /// <returns>A new auth request for the specified provider.</returns>
        [OperationContract]
        AuthRequest RegisterNewAuthRequest(string providerId, bool forceInstance);

        /// <summary>
        /// Add the specified auth request to the current session.
        /// </summary>
        /// <param name="request">Anchor object with all the information required to process the auth flow.  Most information 
        /// should be prepopulated in the entity returned from the RegisterNewAuthRequest function, but it can be manually constructed if necessary.</param>
        [OperationContract]
        void RegisterAuthRequest(AuthRequest request);

        /// <summary>
        /// Get the auth request given the id.  This is necessary to build the request needed to generate the redirect url.
        /// </summary>
        /// <param name="authRequestId">The guid used to register the auth request.</param>
        /// <returns>The request that matches the given id, or null if one isn't found.</returns>
        [OperationContract]
        AuthRequest GetAuthRequest(string authRequestId);


        /// <summary>
        /// Get the destination url used to send a new auth request.
        /// </summary>
        /// <param name="authRequestId">ID of the request that was previously registered.</param>
        /// <returns>The full url to redirect to when sending the SAML auth request.</returns>
        [OperationContract]
        string GetAuthRequestUrl(string authRequestId);


        /// <summary>
        /// Process a SAML/WS-Federation Auth Response.
        /// </summary>
        /// <param name="samlResponse">The original response from the IdentityProvider.</param>
        /// <param name="writeLog">Log the response if true.</param>
        [OperationContract]
        AuthResponse GetAuthResponse(string samlResponse, bool writeLog);

        /// <summary>
        /// Get the AuthRequestId attribute from a raw response message.
        /// </summary>
        /// <param name="samlResponse">The response from the Idp.</param>
        [OperationContract]
        string GetRequestIdFromResponse(string samlResponse);

        /// <summary>
        /// Get the original AuthRequest object from a raw auth response.
        /// </summary>
        /// <param name="rawAuthResponse">The response from the Idp.</param>
        [OperationContract]
        AuthRequest GetAuthRequestFromResponse(string rawAuthResponse);

        /// <summary>
        /// Login or refresh an SSO session given a successful auth response from an Idp.
        /// </summary>
        /// <returns>The session ID for the new session when done.</returns>
        [OperationContract]
        string LoginSAMLSession(SsoUserContext ssoUserContext, string providerId, string samlSessionId, string authRequestId, string userId, string nameId);
    }
}
