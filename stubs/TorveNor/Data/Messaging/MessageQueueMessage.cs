// Stand-in for the platform's type TorveNor.Data.Messaging.MessageQueueMessage.
namespace TorveNor.Data.Messaging
{
    /// <summary>One message of a queue: its id and its bytes.</summary>
    public class MessageQueueMessage
    {
        public MessageQueueMessage()
        {
        }

        public MessageQueueMessage(string id, byte[] payload)
        {
            Id = id;
            Payload = payload;
        }

        public string Id { get; set; }

        public byte[] Payload { get; set; }
    }
}
