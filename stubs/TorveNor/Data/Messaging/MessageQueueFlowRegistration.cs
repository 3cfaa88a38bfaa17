// Stand-in for the platform's type TorveNor.Data.Messaging.MessageQueueFlowRegistration.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.Data.Messaging
{
    /// <summary>
    /// Runs a stored flow for each message of a queue (by the queue's name), with at most
    /// NumberOfActiveFlows at once (table message_queue_flow_registration).
    /// </summary>
    [ORMEntity]
    [DataContract]
    public class MessageQueueFlowRegistration : BaseORMEntity
    {
        public MessageQueueFlowRegistration()
        {
            NumberOfActiveFlows = 1;
        }

        [ORMPrimaryKeyField]
        [DataMember]
        public string RegistrationId { get; set; }

        [ORMField]
        [DataMember]
        public string MessageQueueName { get; set; }

        [ORMField]
        [DataMember]
        public string FlowId { get; set; }

        [ORMField]
        [DataMember]
        public int NumberOfActiveFlows { get; set; }
    }
}
