// Stand-in for the platform's type TorveNor.ServiceLayer.InstanceParameters.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer
{
    /// <summary>What an instance runs with: its portal's virtual directory (base URL) and its database.</summary>
    [DataContract]
    public class InstanceParameters
    {
        [DataMember]
        public string VirtualDirectory { get; set; }

        [DataMember]
        public string DatabaseConnectString { get; set; }
    }
}
