/*
 * Runs the login side of SAML single sign-on. SendRequest registers an authentication request for
 * the named identity provider and redirects the browser there. HandleResponse validates the
 * returned response, finds the identity provider and the local account for the SAML user ID, and
 * yields a session ID. When no account matches, the provider's flow type decides between a
 * redirect to its no-user page and a background flow that may supply an account ID. On
 * multi-instance setups, authorization goes through the control instance to choose or check the
 * target instance before the session is registered there.
 */
using System;
using System.Linq;
using System.Web;
using TorveNor;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using Decisions.SAML.Service;
using Decisions.Web.Host;
using Decisions.Web.Host.Code;
using Decisions.Web.Host.ServerConfiguration;

namespace Decisions.SAML.Web
{
	public class SAMLLogin : ISAMLLogin
	{
		private Log log = new Log(typeof(SAMLLogin));

		private readonly HttpRequest request;
		private readonly string providerId;

		public SAMLLogin(HttpRequest request)
		{
			this.request = request;
			this.providerId = request[SAMLConstants.SAMLIDP_ID_KEY];
		}

		public void SendRequest()
		{
			// The flag records whether the incoming request named an instance through an
			// InstanceName parameter.
			AuthRequest authRequest = ServicesHolder.LoginService.RegisterNewAuthRequest(request[SAMLConstants.SAMLIDP_ID_KEY], request["InstanceName"] != null);
			string url = ServicesHolder.LoginService.GetAuthRequestUrl(authRequest.Id);

			if (ServicesHolder.IsMultiInstances())
			{
				string instanceName = ServiceClientsAspNetHelper.GetCurrentInstanceName();
				// A request started on a non-control instance is also registered on the control
				// instance, because AuthorizeAccountInMT looks it up there after connecting. The
				// clients are then switched back to the current instance.
				if (instanceName != ServicesHolder.GetDefaultInstanceName())//If not a login to the control instance
				{
					MultiInstanceHelper.ConnectToControlInstance();
					ServicesHolder.LoginService.RegisterAuthRequest(authRequest);
					MultiInstanceHelper.ConnectToInstance(instanceName);
				}
			}
			// Response.Redirect ends the response by throwing ThreadAbortException, which
			// DefaultSAMLHandler catches.
			HttpContext.Current.Response.Redirect(url);
		}

		public string HandleResponse(string rawSamlResponse)
		{
			AuthResponse authResponse = ServicesHolder.LoginService.GetAuthResponse(rawSamlResponse, true);

			if (!authResponse.IsValid) throw new Exception("Received SAML Login response is not valid");

			SAMLIdentityProvider idP = ServicesHolder.SAMLHandlerService.GetIdentityProvider(authResponse.IdProviderId);

			if (idP == null) throw new Exception("Identity Provider is not found with Id: " + authResponse.IdProviderId);

			// Accounts are matched on the SAML user ID together with its name ID format.
			Account account = ServicesHolder.SAMLHandlerService.GetAccountByUserIdAndFormat(authResponse.UserId, authResponse.NameIdFormat);

			if (account == null)
			{
				return HandleIfAccountNotFound(idP, authResponse);
			}
			else
			{
				return AuthorizeAccount(idP, account.AccountID, authResponse);
			}
		}

		private string HandleIfAccountNotFound(SAMLIdentityProvider idP, AuthResponse authResponse)
		{
			string accountId;
			// Only Open and RunInBackground tolerate a missing account; any other flow type
			// throws.
			switch (idP.ProcessFlowType)
			{
				case ProcessFlowType.Open:
					// Open sends the user to the provider's no-user URL, with the SAML user ID
					// added as a query parameter when the provider asks for it.
					if(idP.IncludeUserIdUrlParameter)
						RedirectToNoUserUrl(idP.NoUserUrl, idP.UserIdUrlParameter, authResponse.UserId);
					else
						RedirectToNoUserUrl(idP.NoUserUrl);
					break;

				case ProcessFlowType.RunInBackground:
					// The background flow receives the raw response XML. An empty account ID from
					// it falls through to a null result, so no session is created.
					accountId = ServicesHolder.SAMLHandlerService.RunIdentityProviderNoUserFlow(idP.Id, authResponse.UserId, authResponse.Xml);
					if (!string.IsNullOrEmpty(accountId))
					{
						return AuthorizeAccount(idP, accountId, authResponse);
					}
					break;

				default:
					throw new Exception(string.Format("Account with Id '{0}' is not found", authResponse.UserId));
			}

			return null;
		}

		private void RedirectToNoUserUrl(string noUserUrl, string urlUserIdParameter = null, string samlUserId = null)
		{
			string requestUrl = noUserUrl;

			if (!string.IsNullOrEmpty(urlUserIdParameter)
				&& !string.IsNullOrEmpty(samlUserId))
			{
				// Chooses & or ? so the parameter joins any existing query. For example, a no-user
				// URL of page?a=1 with parameter uid becomes page?a=1&uid=<user ID>, while plain
				// page becomes page?uid=<user ID>.
				if (noUserUrl.Contains("?"))
					requestUrl = string.Format(noUserUrl + "&{0}={1}", urlUserIdParameter, samlUserId);
				else
					requestUrl = string.Format(noUserUrl + "?{0}={1}", urlUserIdParameter, samlUserId);
			}
			log.LogDebug(this, "Redirecting to url '{0}'", requestUrl);
			HttpContext.Current.Response.Redirect(requestUrl);
		}

		private string AuthorizeAccount(SAMLIdentityProvider idP, string accountId, AuthResponse authResponse)
		{
			if (ServicesHolder.GetCachedServerConfiguration().IsMultiInstances)
			{
				return AuthorizeAccountInMT(idP, accountId, authResponse);
			}
			else
			{
				return RegisterSAMLSession(idP, accountId, authResponse);
			}
		}

		/// <summary>
		/// With no instance given, the default instance is used. On multi-instance setups the
		/// service clients are pointed at that instance first, so the session is created there.
		/// </summary>
		private string RegisterSAMLSession(SAMLIdentityProvider idP, string accountId, AuthResponse authResponse, string instanceName = null)
		{
			if (string.IsNullOrEmpty(instanceName))
				instanceName = ServicesHolder.GetDefaultInstanceName();

			if (ServicesHolder.GetCachedServerConfiguration().IsMultiInstances)
			{
				MultiInstanceHelper.ConnectToInstance(instanceName);
			}

			return ServicesHolder.LoginService.LoginSAMLSession(new SsoUserContext(accountId),
				 idP.Id, authResponse.SessionIndex, authResponse.InResponseTo, authResponse.UserId, authResponse.NameId);
		}

		private string AuthorizeAccountInMT(SAMLIdentityProvider idP, string accountId, AuthResponse authResponse)
		{
			// Read before the switch to the control instance below.
			string instanceName = ServiceClientFactory.InstanceName;

			Account account = ServicesHolder.AccountService.GetByID(ServicesHolder.LocalUserContext, accountId);
			if (account == null) throw new Exception("Account not found with Id: " + accountId);

			MultiInstanceHelper.ConnectToControlInstance();

			// Instance users must land on one of their running instances. All other accounts may
			// sign in only to the default instance, which is checked after this block.
			if (ServerConfigurationClient.CheckAccountIsInstanceUser(account.EmailAddress))
			{
				AuthRequest request = ServicesHolder.LoginService.GetAuthRequest(authResponse.InResponseTo);
				if (request == null) throw new Exception("Received response is for unknown request");

				string[] runningInstances = ServerConfigurationClient.GetRunningUserInstances(account.EmailAddress);

				if (runningInstances.IsEmpty())
					throw new Exception(string.Format("There is no running instances for user '{0}'", authResponse.UserId));

				// Without a forced instance, or when no instance is known, the user is redirected.
				// With one running instance they go straight to its login page; with several they
				// go to the selection page. The redirect aborts the request, so the session below
				// is registered only for a forced instance that is running.
				if (!request.ForceInstance || string.IsNullOrEmpty(instanceName))
				{
					if (runningInstances.Length == 1)
					{
						MultiInstanceHelper.RedirectToLoginWithInstanceName(runningInstances[0]);
					}
					else
					{
						MultiInstanceHelper.RedirectToInstanceSelectionPage(account.EmailAddress);
					}
				}
				else
				{
					if (!runningInstances.Contains(instanceName))
						throw new Exception(string.Format("There is no running instance '{0}' for user '{1}'", instanceName, authResponse.UserId));
				}

				string sessionId = RegisterSAMLSession(idP, accountId, authResponse, instanceName);

				Server server;
				// If the instance is hosted on another server, the session ID is passed there by
				// redirect; otherwise it is returned to the caller.
				if (LoginHelper.CheckIfInstanceOnDifferentServer(instanceName, out server))
				{
					MultiInstanceHelper.RedirectToInstanceServerLogin(server, instanceName, sessionId);
				}
				else
					return sessionId;
			}

			// Reached for accounts that are not instance users, which may log in only on the
			// default instance.
			if (instanceName != ServicesHolder.GetDefaultInstanceName())
				throw new Exception(string.Format("The account '{0}' can not log in to the instance '{1}'", account.EmailAddress, instanceName));

			return RegisterSAMLSession(idP, accountId, authResponse, instanceName);
		}

		/// <summary>
		/// Returns false when the account service rejects the current user context, and treats any
		/// exception as a rejection.
		/// </summary>
		private bool VerifyCurrentUserContext()
		{
			bool result = true;
			try
			{
				ServicesHolder.AccountService.CheckUserContext(UserContextHolder.GetCurrentUserContext());
			}
			catch
			{
				result = false;
			}
			return result;
		}
	}
}
