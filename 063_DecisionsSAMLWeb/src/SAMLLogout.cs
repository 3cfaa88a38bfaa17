/*
 * Runs the logout side of SAML single sign-on for the Decisions session found in the session
 * cookie or query string. SendRequest checks that this session has an active SAML session,
 * registers a logout request and redirects to the identity provider. HandleResponse first, on
 * multi-instance setups, routes the response to the server and instance named by the original
 * request, and then validates it. A response flagged as an identity-provider request is answered
 * with a new logout request. A successful response ends the SAML session and signs the user out
 * locally.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.ServerManagement;
using System;
using Decisions.SAML.Service;
using Decisions.Web.Host;
using Decisions.Web.Host.Code;
using System.Web;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.SAML.Web
{
	public class SAMLLogout : ISAMLLogout
	{
		private Log log = new Log(typeof(SAMLLogout));

		private readonly HttpRequest request;
		private readonly string providerId;

		public SAMLLogout(HttpRequest request)
		{
			this.request = request;
			this.providerId = request[SAMLConstants.SAMLIDP_ID_KEY];
		}

		public bool SendRequest()
		{
			string sessionId = GetCurrentDecisionsSessionId();

			if (string.IsNullOrEmpty(sessionId))
			{
				log.LogError(this, "Decisions session Id is not found. Logout can not be proceed without session");
				return false;
			}

			if (!ServicesHolder.LogoutService.CheckSAMLSessionIsActive(sessionId))
			{
				log.LogError(this, "SAML session does not exist or not active for the current Decisions session");
				return false;
			}

			// The third argument is false here and true when a request is sent after a response
			// has been received.
			LogoutRequest logoutRequest = ServicesHolder.LogoutService.RegisterNewLogoutRequest(providerId, sessionId, false);
			string url = ServicesHolder.LogoutService.GetLogoutRequestUrl(logoutRequest.Id);
			
			// On multi-instance setups the request is also registered on the control instance.
			if (ServicesHolder.IsMultiInstances())
			{
				MultiInstanceHelper.ConnectToControlInstance();
				ServicesHolder.LogoutService.RegisterLogoutRequest(logoutRequest);
			}
			
			log.LogInfo(this, "Sending Logout request to IdP");
			HttpContext.Current.Response.Redirect(url);
			return true;
		}

		public bool HandleResponse(string rawLogoutResponse)
		{
			if (ServicesHolder.IsMultiInstances())
			{
				// The HTTP method tells the service whether the response was posted.
				LogoutRequest req = ServicesHolder.LogoutService.GetLogoutRequestFromResponse(rawLogoutResponse, request.HttpMethod == "POST");
				if (req == null) throw new Exception("Received response is for unknown request");

				string instanceToRedirect = req.InstanceName;

				// Requests with no instance, or from the default instance, stay on this server.
				// Otherwise the raw response is forwarded by redirect if another server hosts that
				// instance.
				if (!string.IsNullOrEmpty(instanceToRedirect) && 
					instanceToRedirect != ServicesHolder.GetDefaultInstanceName())
				{
					Server server;
					if (LoginHelper.CheckIfInstanceOnDifferentServer(instanceToRedirect, out server))
					{
						log.LogInfo(this, "Instance '{0}' is hosted on different server, redirecting to it to process logout", instanceToRedirect);
						MultiInstanceHelper.RedirectToInstanceServerLogout(server, instanceToRedirect, rawLogoutResponse);
					}
				}

				// If the request is still running under another instance, the same URL is reloaded
				// with InstanceName set, so the response is processed under the instance that
				// issued the request.
				if (ServiceClientsAspNetHelper.GetCurrentInstanceName() != instanceToRedirect)
				{
					log.LogInfo(this, "Redirecting to the instance '{0}'", instanceToRedirect);
					MultiInstanceHelper.RedirectWithInstanceName(instanceToRedirect);
				}
			}

			string sessionId = GetCurrentDecisionsSessionId();

			if (string.IsNullOrEmpty(sessionId))
			{
				log.LogError(this, "Decisions session Id is not found. Logout can not be proceed without session");
				return false;
			}

			LogoutResponse response = ServicesHolder.LogoutService.GetLogoutResponse(sessionId, rawLogoutResponse, request.HttpMethod == "POST");

			if (response == null) throw new Exception("Error reading a logout response");
			if (!response.IsValid) throw new Exception("Received SAML Logout response is not valid");

			if (response.IsIdPRequest)
			{
				RedirectWithRequestAfterResponse(sessionId);
			}
			else
			{
				// Only a success status ends the SAML session and then the Decisions session; any
				// other status throws.
				if (response.Status == SAMLResponseStatus.Success)
				{
					log.LogInfo(this, "Received Success Logout response. Logging out the SAML session");
					ServicesHolder.LogoutService.LogoutSAMLSession(sessionId);

					DecisionsSignout(sessionId);
				}
				else
				{
					throw new Exception("The Logout Response from IdP is invalid");
				}
			}
			return true;
		}

		private void RedirectWithRequestAfterResponse(string sessionId)
		{
			LogoutRequest request = ServicesHolder.LogoutService.RegisterNewLogoutRequest(providerId, sessionId, true);
			string url = ServicesHolder.LogoutService.GetLogoutRequestUrl(request.Id);

			if (string.IsNullOrEmpty(url)) throw new Exception("LogoutRequest Url is undefined");

			log.LogInfo(this, "Sending logout request to IdP after received Logout response");
			HttpContext.Current.Response.Redirect(url);
		}

		/// <summary>
		/// The DecisionsSessionID cookie takes precedence over the SessionID query parameter. The
		/// result is null when neither is present.
		/// </summary>
		private string GetCurrentDecisionsSessionId()
		{
			string sessionId = null;
			HttpCookie sessionCookie = HttpContext.Current.Request.Cookies["DecisionsSessionID"];
			if (sessionCookie != null)
			{
				sessionId = sessionCookie.Value;
			}
			else
			{
				sessionId = HttpContext.Current.Request.QueryString["SessionID"];
			}
			return sessionId;
		}

		/// <summary>
		/// Logs the session out of the account service, clears the forms-authentication cookie, and
		/// sends the user to the login page with automatic sign-in turned off. An escaped ReturnUrl
		/// is carried along when one was given, and the redirect ends the response.
		/// </summary>
		private void DecisionsSignout(string sessionId)
		{
			var client = ServicesHolder.AccountService;
			var context = new SessionUserContext()
			{
				SessionValue = sessionId
			};
			client.Logout(context);

			System.Web.Security.FormsAuthentication.SignOut();

			var returnUrl = HttpContext.Current.Request["ReturnUrl"];
			if (!string.IsNullOrEmpty(returnUrl))
			{
				var returnEscaped = System.Web.HttpUtility.UrlEncode(returnUrl);
				HttpContext.Current.Response.Redirect("~/Login.aspx?AutoSignIn=false&ReturnUrl=" + returnEscaped, true);
			}
			else
			{
				HttpContext.Current.Response.Redirect("~/Login.aspx?AutoSignIn=false", true);
			}
		}
	}
}
