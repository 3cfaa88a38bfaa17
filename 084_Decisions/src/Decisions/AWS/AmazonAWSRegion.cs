using System.Runtime.Serialization;
using Amazon;
using GarvoMex.AmazonAWS.EC2;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;

namespace Decisions.AWS
{
    /// <summary>An AWS region, by its system name ("us-east-1"), as steps take it.</summary>
    [DataContract]
    [Writable]
    public class AmazonAWSRegion
    {
        public AmazonAWSRegion()
        {
        }

        public AmazonAWSRegion(string systemName)
        {
            SystemName = systemName;
        }

        [DataMember]
        [WritableValue]
        public string SystemName { get; set; }

        public string DisplayName
        {
            get { return string.IsNullOrEmpty(SystemName) ? null : RegionEndpoint.GetBySystemName(SystemName).DisplayName; }
        }

        /// <summary>The region's endpoint; without a region, the default region of the AWS settings (else US East 1).</summary>
        public static RegionEndpoint GetRegionOrDefault(AmazonAWSRegion region)
        {
            if (region != null && !string.IsNullOrEmpty(region.SystemName))
                return RegionEndpoint.GetBySystemName(region.SystemName);
            string defaultRegion = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings().GetDefaultRegion();
            return string.IsNullOrEmpty(defaultRegion) ? RegionEndpoint.USEast1 : RegionEndpoint.GetBySystemName(defaultRegion);
        }

        public override string ToString()
        {
            return SystemName;
        }
    }
}
