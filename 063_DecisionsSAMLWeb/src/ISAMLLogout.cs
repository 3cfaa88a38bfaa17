namespace Decisions.SAML.Web
{
	/// <summary>
	/// SendRequest returns false when there is no session to log out.
	/// </summary>
	public interface ISAMLLogout
	{
		/**
		 *
		 * Sends SAML logout request
		 */
		bool SendRequest();

		/**
		 *
		 * Handles SAML Logout response
		 *
		 */
		bool HandleResponse(string rawLogoutResponse);
	}
}
