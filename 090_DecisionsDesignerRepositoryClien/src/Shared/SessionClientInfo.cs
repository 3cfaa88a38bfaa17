using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Shared
{
    /// <summary>Which client (machine, address, platform version) opens a check-in, a project or a branch on the server.</summary>
    [DataContract]
    public class SessionClientInfo
    {
        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public string PlatformVersionNumber { get; set; }
    }
}
