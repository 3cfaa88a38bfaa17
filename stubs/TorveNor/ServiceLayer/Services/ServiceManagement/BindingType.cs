// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.BindingType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>The kinds of endpoint an instance hosts its services on.</summary>
    [DataContract]
    public enum BindingType
    {
        [EnumMember] BasicHttp,
        [EnumMember] NetNamedPipe
    }
}
