// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.PortalSettingsService.
namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>Reads the portal's settings.</summary>
    public class PortalSettingsService
    {
        private static readonly PortalSettingsService instance = new PortalSettingsService();

        public static PortalSettingsService Instance
        {
            get { return instance; }
        }

        public PortalSettings GetPortalSettings()
        {
            return ModuleSettingsAccessor<PortalSettings>.GetSettings();
        }
    }
}
