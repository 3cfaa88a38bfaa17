/*
 * Entry point for SAML sign-on and sign-out of an ASP.NET request. After checking that SAML is
 * enabled, it hands the request to SAMLLogin or SAMLLogout. Those classes start a new exchange
 * with the identity provider when no SAML response is present, and process the response when one
 * is.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.SSO;
using System;
using System.Web;

namespace Decisions.SAML.Web
{
	public class DefaultSAMLHandler : ISSOHandler
	{
		private Log log = new Log(typeof(DefaultSAMLHandler));

		private static DefaultSAMLHandler _instance;
		public static DefaultSAMLHandler Instance
		{
			get
			{
				return _instance ?? (_instance = new DefaultSAMLHandler());
			}
		}

		public string GetSessionFromRequest(HttpRequest request)
		{
			if (!ServicesHolder.IsSAMLEnabled())
			{
				log.LogWarn(this, "SAML is not enabled");
				return null;
			}

			try
			{
				SAMLLogin login = new SAMLLogin(request);
				// Login reads the response only from the posted form, while logout reads it
				// through the general request indexer.
				string response = request.Form[SAMLConstants.SAML_RESPONSE_KEY];

				// An empty response means the user has just arrived, so SendRequest redirects to
				// the identity provider. Response.Redirect ends the request by throwing
				// ThreadAbortException, which the empty catch absorbs.
				if (string.IsNullOrEmpty(response))
				{
					login.SendRequest();
				}
				else
				{
					return login.HandleResponse(response);
				}
			}
			catch (System.Threading.ThreadAbortException) { }
			catch (Exception ex)
			{
				log.LogError(this, ex);
				throw;
			}

			// Null means no session exists yet because the user was sent to the identity provider.
			return null;
		}
		public bool HandleLogoutRequest(HttpRequest request)
		{
			if (ServicesHolder.IsSAMLEnabled())
			{
				try
				{
					SAMLLogout logout = new SAMLLogout(request);
					string response = request[SAMLConstants.SAML_RESPONSE_KEY];

					if (string.IsNullOrEmpty(response))
					{
						return logout.SendRequest();
					}
					else
					{
						return logout.HandleResponse(response);
					}
				}
				catch (System.Threading.ThreadAbortException) { }
				catch (Exception ex)
				{
					log.LogError(this, ex);
					throw;
				}
			}
			return false;
		}
	}
}
