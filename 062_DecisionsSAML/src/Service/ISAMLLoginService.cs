/*
 * Declares the login-service operation that returns the SAML session data registered for a session
 * Id. SAMLLoginService implements it alongside its auth request and response handling.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.SAML.Service
{
    /// <summary>
    /// Basic SAML 2.0 Service Provider (SP) implementation for Web SSO
    /// Specification: http://docs.oasis-open.org/security/saml/v2.0/saml-core-2.0-os.pdf
    /// Reference:
    ///  - http://same.codeplex.com
    ///  - http://sustainsys.codeplex.com
    /// </summary>
    public partial interface ISAMLLoginService
    {
        [OperationContract]
        SAMLSessionData GetSAMLSessionData(AbstractUserContext userContext, string sessionId);
    }
}
