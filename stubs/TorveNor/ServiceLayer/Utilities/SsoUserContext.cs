// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.SsoUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A user that a single sign-on service (SAML, ...) vouched for: the account, by its id.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    public class SsoUserContext : AbstractUserContext
    {
        public SsoUserContext()
        {
        }

        public SsoUserContext(string accountId)
        {
            AccountId = accountId;
        }

        [DataMember]
        public string AccountId { get; set; }

        public override string GetCurrentUserString()
        {
            return "SSO " + AccountId;
        }
    }
}
