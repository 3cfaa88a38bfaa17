// Stand-in for the platform's web host pages (Login.aspx, Logout.aspx, the home page) as far as
// a single sign-on module meets them: they call the SSO handler that the web application's
// setting SSOHandler names (an ISSOHandler type, as the server registers it with
// SSOHandlerRegistry), and keep the platform session of a signed-in user in the cookie
// DecisionsSessionID.
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using Decisions.Web.Host.Code;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.SSO;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Web.Host
{
    internal static class PortalSession
    {
        public const string SessionCookie = "DecisionsSessionID";

        public static ISSOHandler GetHandler()
        {
            if (string.IsNullOrEmpty(SSOHandlerRegistry.HandlerTypeName))
                SSOHandlerRegistry.RegisterHandler(ConfigurationManager.AppSettings["SSOHandler"]);
            return SSOHandlerRegistry.GetHandler();
        }

        /// <summary>The session of the forms ticket ("SUC\t&lt;session&gt;\t&lt;instance&gt;\t..."), or null.</summary>
        public static string GetSession(HttpContext context)
        {
            if (context.User == null || !context.User.Identity.IsAuthenticated)
                return null;
            string[] parts = context.User.Identity.Name.Split('\t');
            return parts.Length > 1 && parts[0] == "SUC" ? parts[1] : null;
        }

        public static void Write(HttpContext context, int status, string text)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/html";
            context.Response.Write("<html><body>" + text + "</body></html>");
        }
    }

    /// <summary>Login.aspx: signs in through the SSO handler (which may send the browser to the identity provider).</summary>
    public class LoginPage : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            ServiceClientsAspNetHelper.Setup();
            string returnUrl = context.Request.QueryString["ReturnUrl"];
            if (!string.IsNullOrEmpty(returnUrl))
                context.Session["SSO_ReturnURL"] = returnUrl;
            ISSOHandler handler = context.Request.QueryString["AutoSignIn"] == "false" ? null : PortalSession.GetHandler();
            string session = handler == null ? null : handler.GetSessionFromRequest(context.Request);
            if (session != null)
            {
                FormsAuthentication.SetAuthCookie("SUC\t" + session + "\t" + ServiceClientsAspNetHelper.GetCurrentInstanceName() + "\tnolock", false);
                context.Response.Redirect(FormsAuthentication.DefaultUrl, false);
                return;
            }
            if (context.Response.StatusCode == 200 && !context.Response.IsRequestBeingRedirected)
                PortalSession.Write(context, 200, "<h1>Sign in</h1><p>Single sign-on is not in use; no local sign-in in this web host.</p>");
        }
    }

    /// <summary>The home page: shows who the session is for, and keeps the session in its cookie.</summary>
    public class HomePage : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            ServiceClientsAspNetHelper.Setup();
            string session = PortalSession.GetSession(context);
            if (session == null)
            {
                context.Response.Redirect(FormsAuthentication.LoginUrl, false);
                return;
            }
            // A session that the platform ended (logged out, ...) is refused here.
            new AccountServiceClient().CheckUserContext(new SessionUserContext(session));
            context.Response.Cookies.Add(new HttpCookie(PortalSession.SessionCookie, session) { HttpOnly = true });
            PortalSession.Write(context, 200, "<h1>Signed in</h1><p id=\"session\">" + HttpUtility.HtmlEncode(session) + "</p>");
        }
    }

    /// <summary>Logout.aspx: logs out through the SSO handler (which may go by the identity provider), else here.</summary>
    public class LogoutPage : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            ServiceClientsAspNetHelper.Setup();
            ISSOHandler handler = PortalSession.GetHandler();
            // Under Mono a redirect's end of request can come back as a swallowed thread abort
            // (the handler then answers false): a redirect it made stands.
            if (handler != null && handler.HandleLogoutRequest(context.Request) || context.Response.IsRequestBeingRedirected)
                return;
            string session = PortalSession.GetSession(context);
            if (session != null)
                new AccountServiceClient().Logout(new SessionUserContext(session));
            FormsAuthentication.SignOut();
            context.Response.Cookies.Add(new HttpCookie(PortalSession.SessionCookie, "") { Expires = DateTime.Now.AddDays(-1) });
            context.Response.Redirect("Login.aspx?AutoSignIn=false", false);
        }
    }
}
