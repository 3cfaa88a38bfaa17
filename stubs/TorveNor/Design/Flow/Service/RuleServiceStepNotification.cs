// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleServiceStepNotification.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>
    /// A client event of a rule edit session (sent under the session's id) about one of its steps:
    /// how it is shown now, or that editing it finished.
    /// </summary>
    [DataContract]
    public class RuleServiceStepNotification
    {
        [DataMember]
        public RuleServiceNotificationType NotificationType { get; set; }

        [DataMember]
        public string RuleStepId { get; set; }

        [DataMember]
        public RuleStepDisplayData DisplayData { get; set; }
    }
}
