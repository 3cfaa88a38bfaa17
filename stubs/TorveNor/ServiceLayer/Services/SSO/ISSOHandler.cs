// Stand-in for the platform's type TorveNor.ServiceLayer.Services.SSO.ISSOHandler.
using System.Web;

namespace TorveNor.ServiceLayer.Services.SSO
{
    /// <summary>
    /// A single sign-on hook of the portal's login and logout pages: it gives the session of a
    /// request signed in elsewhere (or sends the browser there, giving null), and handles logout.
    /// </summary>
    public interface ISSOHandler
    {
        string GetSessionFromRequest(HttpRequest request);

        bool HandleLogoutRequest(HttpRequest request);
    }
}
