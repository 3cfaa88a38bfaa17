// Stand-in for the platform's type Decisions.Web.Security.UserContextHolder.
using System.Web;
using Decisions.Web.Host;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Web.Security
{
    /// <summary>
    /// The user of the web request being served, as the portal's pages know it: the platform session
    /// of the signed-in user (the forms ticket that Login.aspx sets, else the portal's session
    /// cookie DecisionsSessionID); a guest when there is none.
    /// </summary>
    public static class UserContextHolder
    {
        public static AbstractUserContext GetCurrentUserContext()
        {
            HttpContext context = HttpContext.Current;
            string session = context == null ? null : PortalSession.GetSession(context);
            if (session == null && context != null)
            {
                HttpCookie cookie = context.Request.Cookies[PortalSession.SessionCookie];
                if (cookie != null && !string.IsNullOrEmpty(cookie.Value))
                    session = cookie.Value;
            }
            if (session == null)
                return new GuestUserContext();
            return new SessionUserContext(session);
        }
    }
}
