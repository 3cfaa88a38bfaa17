/*
 * Handles the SAML assertion consumer endpoint. A non-GET request must carry a SAMLResponse form
 * field, and the default SAML handler is then asked for a login session for the request. A
 * non-empty session id from that result is stored in the ASP.NET session and used to sign the user
 * in under the "Cookies" scheme, followed by a redirect. A static helper reads a named value from
 * the query string, form, headers or cookies, in that order.
 */
using Decisions.SAML.Web.Core;
using Decisions.Web.Core;
using Decisions.Web.Core.Helpers;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Web;
using Decisions.Web.Core.Security;
using Decisions.SAML.Service;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.SSO;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Web.Core.Utilities;

namespace Decisions.SAML.Web.Core
{
    using TorveNor.Core;
    using TorveNor;
	
	/// <summary>
	/// Served under the route "AssertionConsumer". The two-argument constructor supplies the next
	/// delegate and the device utilities used later to build the portal base URL.
	/// </summary>
	public class AssertionConsumerMiddleware : IModuleMiddleware,IModuleWebContent
    {
        private readonly RequestDelegate _next;

        private Log log = new Log(typeof(AssertionConsumerMiddleware));

        private readonly DeviceUtilities deviceUtilities;

        public AssertionConsumerMiddleware()
        {
        }

        public string Route
        {
            get { return "AssertionConsumer"; }
        }

        public AssertionConsumerMiddleware(RequestDelegate next, DeviceUtilities deviceUtilities)
        {
            this._next = next;
            this.deviceUtilities = deviceUtilities;
        }

        public async Task Invoke(HttpContext context)
        {
            string samlResponse = string.Empty;

            // For GET requests the form is never read, so samlResponse stays empty and the
            // exception below is thrown for every GET.
            if (context.Request.Method != "GET")
            {
                samlResponse = context.Request.Form["SAMLResponse"];
            }

            if (string.IsNullOrEmpty(samlResponse))
            {
                throw new Exception("Auth SAML response is not provided");
            }

            string instanceName = null;
            SSOSessionLoginResult loginSession = DefaultSAMLHandler.Instance.GetSessionFromRequest(context);
            string sessionId = null;
            if (loginSession != null)
            {
                sessionId = loginSession.SessionId;
                instanceName = loginSession.InstanceName;
            }

            // When no session id comes back, nothing is stored and no redirect is issued. The
            // method then returns without calling the next delegate.
            if (!string.IsNullOrEmpty(sessionId))
            {
                context.Session.SetString("SSOAUTH", sessionId);
                var userContext = new SessionUserContext() { SessionValue = sessionId };
                await LoginUsingSessionAsync(context, userContext, instanceName);
            }
            
        }

        /// <summary>
        /// Runs the same sign-in path as Invoke, but the caller gets no task to await.
        /// </summary>
        public async void LoginUsingSession(HttpContext context, AbstractUserContext userContext, string instanceName)
        {
            await LoginUsingSessionAsync(context, userContext, instanceName);
        }

        private async Task LoginUsingSessionAsync(HttpContext context, AbstractUserContext userContext, string instanceName)
        {
            log.Debug("SAML Authentication");

            // sign in the user
            var ident = new DecisionsIdentity(new List<Claim>
            {
                new Claim("SessionId", userContext.SessionId),
                new Claim("UserContextTypeName", nameof(SessionUserContext))
            } , "Cookies", userContext, true);

            var authProperties = new AuthenticationProperties
            {
                AllowRefresh = false
            };

            var principle = new DecisionsPrincipal(ident);

            // The existing cookie identity is signed out first, so the new principal replaces it
            // rather than sitting beside it.
            await context.SignOutAsync("Cookies");
            await context.SignInAsync("Cookies", principle, authProperties);

            // Setting User lets the rest of this request see the new principal, since the issued
            // cookie only arrives on later requests.
            context.User = principle;

            string base_url = context.Request.GetPortalBaseUrl(null, deviceUtilities);

            string flowUrl = GetLoginUserUIFlowURLPart();
            string returnUrl = context.Session.GetString("SSO_ReturnURL");

            // The stored return URL is removed before the target is chosen, so it is used at most
            // once, even when the flow URL wins.
            context.Session.Remove("SSO_ReturnURL");

            string redirectUrl = null;
            // The order is: configured flow, then a local session return URL, then a local query
            // returnUrl, then the base URL. For example, flow id "F" gives base_url +
            // "?flowId=F&ForceFormat=true&Location=Maximized&Chrome=Off".
            if (!string.IsNullOrEmpty(flowUrl))
                redirectUrl = base_url + flowUrl;
            else if (returnUrl != null && this.IsLocalUrl(context, returnUrl))
                redirectUrl = returnUrl;
            else
            {
                returnUrl = context.Request.Query["returnUrl"];

                if (string.IsNullOrEmpty(returnUrl) || !this.IsLocalUrl(context, returnUrl))
                    redirectUrl = base_url;
                else
                    redirectUrl = returnUrl;
            }
            
            context.Response.Redirect(redirectUrl, permanent: false);

        }

        /// <summary>
        /// Returns an empty string when no login-user flow id is configured, which sends the caller
        /// on to the return-URL checks.
        /// </summary>
        private static string GetLoginUserUIFlowURLPart()
        {
            PortalSettingsService portalSettingsService = new PortalSettingsService();
            string loginUserFlowId = portalSettingsService.GetLoginUserUIFlowId();
            if (!string.IsNullOrEmpty(loginUserFlowId))
            {
                return "?flowId=" + loginUserFlowId + "&ForceFormat=true&Location=Maximized&Chrome=Off";
            }
            return string.Empty;
        }

        public bool IsLocalUrl(HttpContext context, string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            // Only the host is compared for absolute URLs, so the same host on another scheme or
            // port still counts as local.
            Uri requestUri = new Uri(context.Request.GetDisplayUrl());

            Uri absoluteUri;
            // Any other input must be a well-formed relative URI that does not begin with a
            // scheme, "//", "/\" or "\". For example, "/home?x=1" passes but "//other" fails.
            if (Uri.TryCreate(url, UriKind.Absolute, out absoluteUri))
            {
                return string.Equals(requestUri.Host, absoluteUri.Host, StringComparison.OrdinalIgnoreCase);
            }

            // Treat everything else like a relative path.
            return !url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) &&
                !url.StartsWith("https:", StringComparison.OrdinalIgnoreCase) &&
                !url.StartsWith("//", StringComparison.Ordinal) &&
                !url.StartsWith("/\\", StringComparison.Ordinal) &&
                !url.StartsWith("\\", StringComparison.Ordinal) &&
                Uri.IsWellFormedUriString(url, UriKind.Relative);

        }

	/// <summary>
	/// Returning false marks each instance as not reusable across requests.
	/// </summary>
	public bool IsReusable { get { return false; } }
    }

    public static class Helpers
    {
        /// <summary>
        /// Each later source is tried only while the value is still empty, and the form is read
        /// only for non-GET requests. The result is null or empty when no source has the key.
        /// </summary>
        public static string GetValueFromRequest(HttpRequest httpRequest, string key)
        {
            string value = httpRequest.Query[key];

            if (httpRequest.Method != "GET")
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = httpRequest.Form[key];
                }
            }

            if (string.IsNullOrEmpty(value))
            {
                value = httpRequest.Headers[key];
            }

            if (string.IsNullOrEmpty(value))
            {
                value = httpRequest.Cookies[key];
            }


            return value;
        }
    }
}
