using System.Runtime.Serialization;

namespace Decisions.SAML.Service
{
    /// <summary>
    /// The rest of LogoutRequest: its data contract (as the clients know it) and where it goes:
    /// the provider's logout URL, signed when the provider wants signed logouts; the answer to a
    /// provider's own logout request travels as a SAMLResponse.
    /// </summary>
    [DataContract(Name = "LogoutRequest", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public partial class LogoutRequest
    {
        protected override string GetServiceUrl()
        {
            return idP.LogoutUrl;
        }

        protected override string MessageParameterName
        {
            get { return afterIdPResponse ? "SAMLResponse" : "SAMLRequest"; }
        }

        protected override bool MustSign
        {
            get { return idP.SignLogouts; }
        }
    }
}
