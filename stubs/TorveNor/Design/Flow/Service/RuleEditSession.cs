// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleEditSession.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>An open edit of a rule: the session's id, which the editor's later calls pass back, and the rule's.</summary>
    [DataContract]
    public class RuleEditSession
    {
        [DataMember]
        public string RuleSessionId { get; set; }

        [DataMember]
        public string RuleId { get; set; }
    }
}
