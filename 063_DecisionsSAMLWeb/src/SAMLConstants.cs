/*
 * Names of the request parameters that carry the SAML response and the identity provider ID.
 */
namespace Decisions.SAML.Web
{
	public class SAMLConstants
	{
		public const string SAML_RESPONSE_KEY = "SAMLResponse";
		public const string SAMLIDP_ID_KEY = "SAMLIdP";
	}
}
