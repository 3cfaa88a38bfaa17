// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.NetNamedBindingDefinition.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    [DataContract]
    public class NetNamedBindingDefinition : BindingDefinition
    {
        [DataMember]
        public NetNamedPipeSecurityType SecurityMode { get; set; }
    }
}
