/*
 * Groups a connection string, a portal base URL and a notification email into one serializable
 * data contract, with no logic of its own.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System.Runtime.Serialization;

namespace Decisions.Hosting.Service.EC2Instances
{
    [DataContract]
    public class EC2InstanceParameters
    {
        [DataMember]
        public string ConnectionString { get; set; }
        [DataMember]
        public string BaseURLToPortal { get; set; }
        [DataMember]
        public string NotifyEmail { get; set; }
    }

}
