// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.BasicHttpBindingDefinition.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    [DataContract]
    public class BasicHttpBindingDefinition : BindingDefinition
    {
        [DataMember]
        public BasicHttpSecurityType SecurityMode { get; set; }
    }
}
