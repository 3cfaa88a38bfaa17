namespace Decisions.SAML.Web
{
	/// <summary>
	/// Implementations may end the HTTP response by redirecting instead of returning.
	/// </summary>
	public interface ISAMLLogin
	{
		/**
		 *
		 * Starts SAML sequence 
		 * for SSO
		 */
		void SendRequest();

		/**
		 *
		 * Handles SAML Response that is posted
		 */
		 string HandleResponse(string rawLogoutResponse);
	}
}
