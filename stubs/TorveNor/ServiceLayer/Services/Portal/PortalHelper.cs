// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.PortalHelper.
namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>Addresses of the portal's web pages.</summary>
    public static class PortalHelper
    {
        /// <summary>The portal's base address (Settings.PortalBaseUrl).</summary>
        public static string GetBaseUrl()
        {
            return Settings.GetSettings().PortalBaseUrl;
        }
    }
}
