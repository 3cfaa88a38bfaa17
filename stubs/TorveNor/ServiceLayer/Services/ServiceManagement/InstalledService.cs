// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.InstalledService.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>A service the platform hosts: its contract and the class that implements it.</summary>
    [DataContract]
    public class InstalledService
    {
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>The full name of the service's contract.</summary>
        [DataMember]
        public string ContractName { get; set; }

        /// <summary>The assembly-qualified name of the class that implements it.</summary>
        [DataMember]
        public string InstanceTypeName { get; set; }
    }
}
