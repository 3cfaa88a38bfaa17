/*
 * Tells whether the running process is configured as the application store site.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.Forwarder
{
    internal static class ForwardHelper
    {
        public static bool CurrentInstanceIsAppStore()
        {
            // False unless the server-wide setting and the instance setting both agree.
            return TorveNor.ServiceLayer.Settings.GetSettings().ServerType == ServerType.ApplicationStore && TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance == InstanceType.ApplicationStoreSite;
        }
    }
}
