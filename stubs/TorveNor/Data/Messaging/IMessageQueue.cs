// Stand-in for the platform's type TorveNor.Data.Messaging.IMessageQueue.
namespace TorveNor.Data.Messaging
{
    /// <summary>A named message queue of the platform's messaging service (MessagingService).</summary>
    public interface IMessageQueue
    {
        string Name { get; }

        long MessageCount { get; }

        void PushMessage(string id, byte[] message);

        MessageQueueMessage GetMessage(string handlerId, MessageFetchType messageFetchType, bool blockForMessage);

        void CompleteMessageLease(string handlerId, string id);

        void ReleaseMessageLease(string handlerId, string id);

        void RenewMessageLease(string handlerId, string id);

        void PushAndConsumeMessage(string consumeMessageId, string handlerId, string pushMessageId, byte[] message);

        bool IsMessageLocked(string id);

        /// <summary>Whether a handler registered for the queue fetches its messages (the queue does not deliver them itself).</summary>
        bool GetMessageWhenHandlerAdded();
    }
}
