// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.ClusteringSettings.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>Whether the servers of an instance run as a cluster.</summary>
    [DataContract]
    [ORMEntity("clustering_settings")]
    public class ClusteringSettings : AbstractModuleSettings
    {
        [ORMField]
        private bool turnOnClustering;

        [ORMField]
        private bool autoConfigureCluster;

        [DataMember]
        public bool TurnOnClustering
        {
            get { return turnOnClustering; }
            set { turnOnClustering = value; }
        }

        [DataMember]
        public bool AutoConfigureCluster
        {
            get { return autoConfigureCluster; }
            set { autoConfigureCluster = value; }
        }

        public static ClusteringSettings GetSettings()
        {
            return ModuleSettingsAccessor<ClusteringSettings>.GetSettings();
        }

        public static void SaveSettings()
        {
            ModuleSettingsAccessor<ClusteringSettings>.SaveSettings();
        }
    }
}
