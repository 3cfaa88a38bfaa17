// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.PortalHelper.
namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>Addresses of the portal's web pages.</summary>
    public static class PortalHelper
    {
        /// <summary>The portal's base address (Settings.PortalBaseUrl).</summary>
        /// <summary>The address of a page of the portal: the base address and the path.</summary>
        public static string MakePortalUrl(string path)
        {
            return MakePortalUrl(path, false);
        }

        public static string MakePortalUrl(string path, bool includeSession)
        {
            return GetBaseUrl().TrimEnd('/') + "/" + (path ?? string.Empty).TrimStart('/');
        }

        public static string GetBaseUrl()
        {
            return Settings.GetSettings().PortalBaseUrl;
        }
    }
}
