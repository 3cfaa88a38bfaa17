// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Statistics.ClientStatisticsSettings.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Statistics
{
    /// <summary>Whether the platform records client statistics: of API calls and of portal actions.</summary>
    [DataContract]
    [ORMEntity("client_statistics_settings")]
    public class ClientStatisticsSettings : AbstractModuleSettings
    {
        [ORMField]
        private bool trackApiCalls;

        [ORMField]
        private bool trackPortalActions;

        [DataMember]
        public bool TrackApiCalls
        {
            get { return trackApiCalls; }
            set { trackApiCalls = value; }
        }

        [DataMember]
        public bool TrackPortalActions
        {
            get { return trackPortalActions; }
            set { trackPortalActions = value; }
        }

        public bool CheckAllEnabled()
        {
            return trackApiCalls && trackPortalActions;
        }

        public void SetupAll(bool enabled)
        {
            trackApiCalls = trackPortalActions = enabled;
        }

        public static ClientStatisticsSettings GetSettings()
        {
            return ModuleSettingsAccessor<ClientStatisticsSettings>.GetSettings();
        }

        public static void SaveSettings()
        {
            ModuleSettingsAccessor<ClientStatisticsSettings>.SaveSettings();
        }
    }
}
