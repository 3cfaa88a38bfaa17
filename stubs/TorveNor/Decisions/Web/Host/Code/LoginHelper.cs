// Stand-in for the platform's type Decisions.Web.Host.Code.LoginHelper.
using System.Web;
using TorveNor.ServiceLayer.Services.ServerManagement;

namespace Decisions.Web.Host.Code
{
    /// <summary>Sends a browser to the server that hosts an instance (the stand-in hosts every instance itself).</summary>
    public static class LoginHelper
    {
        public static bool CheckIfInstanceOnDifferentServer(string instanceName, out Server server)
        {
            server = null;
            return false;
        }

        public static void RedirectToInstanceServer(Server server, string instanceName, string pathAndQuery)
        {
            HttpContext.Current.Response.Redirect(server.PortalUrl.TrimEnd('/') + "/" + pathAndQuery.TrimStart('/'));
        }
    }
}
