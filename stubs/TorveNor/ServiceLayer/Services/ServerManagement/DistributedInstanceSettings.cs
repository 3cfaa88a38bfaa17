// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.DistributedInstanceSettings.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>The settings the control instance gives the instances it runs.</summary>
    [DataContract]
    public class DistributedInstanceSettings
    {
        [DataMember]
        public bool EnableStatisticalTracking { get; set; }

        [DataMember]
        public bool EnableClustering { get; set; }

        [DataMember]
        public string WorkQueueWorker { get; set; }

        [DataMember]
        public bool IgnoreAllCertificateErrors { get; set; }
    }
}
