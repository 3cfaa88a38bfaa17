/*
 * WCF contract for server-side SAML calls. It checks whether SAML is enabled and resolves identity
 * providers. It finds an account by NameID value and format, runs a provider's no-user flow, and
 * creates SAML site accounts.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.SAML.Service
{
    [ServiceContract]
    public interface ISAMLHandlerService
    {
        [OperationContract]
        bool IsSAMLEnabled();

        [OperationContract]
        SAMLIdentityProvider GetPrimaryIdentityProvider();

        [OperationContract]
        SAMLIdentityProvider GetIdentityProvider(string providerId);

        [OperationContract]
        Account GetAccountByUserIdAndFormat(string userId, SAMLNameIDFormat nameIDFormat);
        
        /// <summary>
        /// The implementation returns an account Id only when the provider retries login after the
        /// flow; otherwise it returns null.
        /// </summary>
        [OperationContract]
        string RunIdentityProviderNoUserFlow(string providerId, string userId, string authResponseXml);

        [OperationContract]
        string CreateSAMLAccountForPrimaryIdP(AbstractUserContext userContext, string email);

        [OperationContract]
        string CreateSAMLAccountForIdP(AbstractUserContext userContext, string email, string providerId);
    }
}
