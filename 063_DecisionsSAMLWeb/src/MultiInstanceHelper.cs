/*
 * Helpers for installations that run several instances. They point the current request's service
 * clients at a named instance or at the control (default) instance. They also build the redirects
 * that carry an instance name, a session ID or a logout response to the login page, to the
 * instance selection page, or to another server that hosts the instance. Each redirect is logged
 * at debug level before it is sent.
 */
using TorveNor;
using TorveNor.ServiceLayer.Services.ServerManagement;
using System;
using System.Web;
using Decisions.Web.Host;
using Decisions.Web.Host.Code;
using TorveNor.ServiceLayer;

namespace Decisions.SAML.Web
{
	internal static class MultiInstanceHelper
	{
		private static Log log = new Log(typeof(MultiInstanceHelper));

		internal static void ConnectToInstance(string instanceName)
		{
			// An empty name is rejected before setup, so no caller connects to an unnamed
			// instance.
			if (string.IsNullOrEmpty(instanceName)) throw new ArgumentNullException("instanceName");
			try
			{
				ServiceClientsAspNetHelper.Setup(instanceName);
			}
			catch (Exception ex)
			{
				// Wraps any setup failure in an exception whose message names the instance that
				// could not be reached.
				throw new Exception(string.Format("Error connecting to instance {0}", instanceName), ex);
			}
		}

		internal static void ConnectToControlInstance()
		{
			ConnectToInstance(ServicesHolder.GetCachedServerConfiguration().DefaultInstanceName);
		}

		internal static void RedirectWithInstanceName(string instanceName)
		{
			// AddParameter replaces an existing InstanceName in the query rather than adding a
			// second one.
			Uri uri = HttpContext.Current.Request.Url.AddParameter("InstanceName", instanceName);
			log.LogDebug(typeof(MultiInstanceHelper), "Redirecting with instance name: {0}", uri.AbsoluteUri);
			HttpContext.Current.Response.Redirect(uri.AbsoluteUri);
		}

		internal static void RedirectToInstanceSelectionPage(string userId)
		{
			log.LogDebug(typeof(MultiInstanceHelper), "Redirecting to instance selection page for user: {0}", userId);
			HttpContext.Current.Response.Redirect("Login.aspx?SSOInstanceSelection=true&UserId=" + userId);
		}

		internal static void RedirectToLoginWithInstanceName(string instanceName)
		{
			log.LogDebug(typeof(MultiInstanceHelper), "Redirecting to login page with instance name: {0}", instanceName);
			HttpContext.Current.Response.Redirect("Login.aspx?InstanceName=" + instanceName);
		}

		internal static void RedirectToInstanceServerLogout(Server server, string instancename, string rawLogoutResponse)
		{
			log.LogDebug(typeof(MultiInstanceHelper), "Redirecting to instance server '{0}'", server);
			// The raw logout response is URL-encoded because it travels in the query string of a
			// Logout.aspx path that is handed to LoginHelper.
			LoginHelper.RedirectToInstanceServer(server, instancename,
				string.Format("Logout.aspx?{0}={1}&{2}={3}",
				SAMLConstants.SAML_RESPONSE_KEY, HttpUtility.UrlEncode(rawLogoutResponse), "InstanceName", instancename));
		}

		internal static void RedirectToInstanceServerLogin(Server server, string instanceName, string sessionId)
		{
			log.LogDebug(typeof(MultiInstanceHelper), "Redirecting to instance server '{0}'", server);
			// The path here is only a query string, so the session ID and instance name are
			// appended to whatever base address LoginHelper uses for the server.
			LoginHelper.RedirectToInstanceServer(server, instanceName,
				string.Format("?{0}={1}&{2}={3}",
				"SessionID", HttpUtility.UrlEncode(sessionId), "InstanceName", instanceName));
		}
	}
}
