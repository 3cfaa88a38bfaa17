// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ExternalServiceReference.Credentials.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ExternalServiceReference
{
    /// <summary>A user name and password for an outside service.</summary>
    [DataContract]
    public class Credentials
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
