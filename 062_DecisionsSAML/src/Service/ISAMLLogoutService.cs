/*
 * WCF contract for SAML single logout. It registers and looks up logout requests and matches a
 * logout response back to its request through InResponseTo. It also checks and ends the SAML
 * session tied to a session Id, and httpPost chooses how a raw response is decoded.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.SAML.Service
{
    [ServiceContract]
    public interface ISAMLLogoutService
    {
        [OperationContract]
        string GetRequestIdFromResponse(string rawLogoutResponse, bool httpPost);

        /// <summary>
        /// afterIdPResponse decides whether the new request Id is recorded on the session as
        /// LogoutAfterIdPRequestId or as LogoutRequestId.
        /// </summary>
        [OperationContract]
        LogoutRequest RegisterNewLogoutRequest(string providerId, string sessionId, bool afterIdPResponse);

        [OperationContract]
        bool CheckSAMLSessionIsActive(string sessionId);

        [OperationContract]
        string GetLogoutRequestUrl(string requestId);

        [OperationContract]
        LogoutRequest GetLogoutRequest(string logoutRequestId);

        [OperationContract]
        LogoutRequest GetLogoutRequestFromResponse(string rawLogoutResponse, bool httpPost);

        [OperationContract]
        LogoutResponse GetLogoutResponse(string sessionId, string rawLogoutResponse, bool httpPost);

        [OperationContract]
        void RegisterLogoutRequest(LogoutRequest request);

        [OperationContract]
        void LogoutSAMLSession(string sessionId);
    }
}
