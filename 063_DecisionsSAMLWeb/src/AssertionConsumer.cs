using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using TorveNor;
using Decisions.SAML.Service;

#pragma warning disable CS1573 // Parameter has no matching param tag in the XML comment (but other parameters do)

namespace Decisions.SAML.Web
{
    /// <summary>
    /// Process assertion that was sent by SAML server in a user's browser.
    /// </summary>
    public class AssertionConsumer : IHttpHandler, IRequiresSessionState
    {
        private Log log = new Log(typeof(AssertionConsumer));

        /// <summary>
        /// This method is used to verify message.
        /// It looks up the session and calls LoginUsingSession if one is found.
        /// If it failed - Exception is thrown to let UI render error.
        /// </summary>
        /// <param name="context">HTTP context to be verified </param>
        public void ProcessRequest(HttpContext context)
        {
            //look for a session id in response
            string samlResponse = context.Request.Form["SAMLResponse"];
            if (string.IsNullOrEmpty(samlResponse))
                throw new Exception("Auth SAML response is not provided");

            string instanceForRequest = null;
            // On multi-instance servers the response must be matched to its original request
            // before anything else, so the code connects to the instance that made the request.
            if (ServicesHolder.IsMultiInstances())
            {
                //find what instance was it requested for
                var samlAuthRequest = ServicesHolder.LoginService.GetAuthRequestFromResponse(samlResponse);
                // A response that matches no recorded request is rejected rather than being sent
                // to a guessed instance.
                if (samlAuthRequest == null)
                    throw new Exception("Received response is for unknown request");
                instanceForRequest = samlAuthRequest.InstanceName;
                //connect to correct instance
                MultiInstanceHelper.ConnectToInstance(instanceForRequest);
            }
            //find session id from response
            string sessionFromRequest = DefaultSAMLHandler.Instance.GetSessionFromRequest(context.Request);
            //if we did not get it - there is nothing to do (response was not in proper format)
            if (!string.IsNullOrEmpty(sessionFromRequest))
            {
                // The session id is stored before sign-in so later requests in this ASP.NET
                // session can find it under "SSOAUTH".
                context.Session["SSOAUTH"] = sessionFromRequest;
                LoginUsingSession(sessionFromRequest, instanceForRequest);
            }
        }

        /// <summary>
        /// This method is used to redirect user to correct endpoint after successful login
        /// </summary>
        /// <param name="sessionId">session Id to redirect with</param>
        public void LoginUsingSession(string sessionId, string instanceName)
        {
            log.LogDebug(typeof(AssertionConsumer), "SAML Authentication");

            // The Forms Authentication name is a tab-separated value: a "SUC" marker, the session
            // id, the instance name, then "nolock". The name must keep this exact layout.
            string username = "SUC" + "\t" + sessionId + "\t";
            // Without an instance from the request, the cached default instance name is used.
            username += !string.IsNullOrEmpty(instanceName) ? instanceName + "\tnolock" : ServicesHolder.GetCachedServerConfiguration().DefaultInstanceName + "\tnolock";

            //Check if there is a Return URL stored in the session
            if (HttpContext.Current.Session["SSO_ReturnURL"] != null)
            {
                string redirectUrl = HttpContext.Current.Session["SSO_ReturnURL"] as string;
                // Cleared before redirecting so a later sign-in in this session does not reuse the
                // same return page.
                HttpContext.Current.Session["SSO_ReturnURL"] = null;

                // The cookie is non-persistent, so it lasts only for the browser session.
                FormsAuthentication.SetAuthCookie(username, false);
                HttpContext.Current.Response.Redirect(redirectUrl);

            }
            else
            {
                //Redirect to Login Page
                FormsAuthentication.RedirectFromLoginPage(username, false);
            }

        }

        /// <summary>
        /// Not reusable, so ASP.NET creates a new handler for each request.
        /// </summary>
        public bool IsReusable => false;
    }
}

#pragma warning restore CS1573 // Parameter has no matching param tag in the XML comment (but other parameters do)
