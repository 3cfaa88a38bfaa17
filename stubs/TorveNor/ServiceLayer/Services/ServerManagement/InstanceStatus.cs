// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.InstanceStatus.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>The state of an instance on one server.</summary>
    [DataContract]
    public enum InstanceStatus
    {
        [EnumMember] Installed,
        [EnumMember] Running,
        [EnumMember] Stopped,
        [EnumMember] Failed
    }
}
