// Stand-in for the platform's type TorveNor.Data.Messaging.BaseMessageQueue.
namespace TorveNor.Data.Messaging
{
    /// <summary>The base of a queue implementation: its name, and the operations an implementation gives.</summary>
    public abstract class BaseMessageQueue : IMessageQueue
    {
        protected BaseMessageQueue(string name)
        {
            Name = name;
        }

        public string Name { get; protected set; }

        public abstract long MessageCount { get; }

        public abstract void PushMessage(string id, byte[] message);

        public abstract MessageQueueMessage GetMessage(string handlerId, MessageFetchType messageFetchType, bool blockForMessage);

        public MessageQueueMessage GetMessage(string handlerId, MessageFetchType messageFetchType)
        {
            return GetMessage(handlerId, messageFetchType, false);
        }

        public abstract void CompleteMessageLease(string handlerId, string id);

        public abstract void ReleaseMessageLease(string handlerId, string id);

        public abstract void RenewMessageLease(string handlerId, string id);

        public abstract void PushAndConsumeMessage(string consumeMessageId, string handlerId, string pushMessageId, byte[] message);

        public abstract bool IsMessageLocked(string id);

        public abstract bool GetMessageWhenHandlerAdded();

        public override string ToString()
        {
            return Name;
        }
    }
}
