// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.SessionUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A user signed in with a session: the session's id is its value.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    public class SessionUserContext : AbstractUserContext
    {
        public SessionUserContext()
        {
        }

        public SessionUserContext(string sessionValue)
        {
            SessionValue = sessionValue;
        }

        [DataMember]
        public string SessionValue { get; set; }

        public override string GetCurrentUserString()
        {
            return "Session " + SessionValue;
        }
    }
}
