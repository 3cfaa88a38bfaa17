// Stand-in for the platform's type TorveNor.Data.Messaging.Implementations.MemoryMessageQueue.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.Messaging.Implementations
{
    /// <summary>A queue kept in memory: messages in order, each leased to one handler for a time.</summary>
    public class MemoryMessageQueue : BaseMessageQueue
    {
        private class Entry
        {
            public MessageQueueMessage Message;
            public string LeasedBy;
            public DateTime LeaseEnds;
        }

        private readonly List<Entry> entries = new List<Entry>();
        private readonly TimeSpan leaseTime;

        public MemoryMessageQueue(string name, TimeSpan leaseTime)
            : base(name)
        {
            this.leaseTime = leaseTime;
        }

        private static bool Locked(Entry entry)
        {
            return entry.LeasedBy != null && entry.LeaseEnds > DateTime.UtcNow;
        }

        public override long MessageCount
        {
            get { lock (entries) return entries.Count; }
        }

        public override void PushMessage(string id, byte[] message)
        {
            if (message == null)
                throw new ArgumentNullException("message");
            lock (entries)
            {
                if (entries.Any(e => e.Message.Id == id))
                    throw new InvalidOperationException("A message with id '" + id + "' is queued already.");
                entries.Add(new Entry { Message = new MessageQueueMessage(id, message) });
            }
        }

        public override MessageQueueMessage GetMessage(string handlerId, MessageFetchType messageFetchType, bool blockForMessage)
        {
            lock (entries)
            {
                Entry entry = messageFetchType == MessageFetchType.NothingLocked ? entries.FirstOrDefault(e => !Locked(e)) : entries.FirstOrDefault();
                if (entry == null)
                    return null;
                if (messageFetchType == MessageFetchType.NothingLocked)
                {
                    entry.LeasedBy = handlerId;
                    entry.LeaseEnds = DateTime.UtcNow + leaseTime;
                }
                return entry.Message;
            }
        }

        private Entry Leased(string handlerId, string id)
        {
            return entries.FirstOrDefault(e => e.Message.Id == id && e.LeasedBy == handlerId);
        }

        public override void CompleteMessageLease(string handlerId, string id)
        {
            lock (entries)
            {
                Entry entry = Leased(handlerId, id);
                if (entry != null)
                    entries.Remove(entry);
            }
        }

        public override void ReleaseMessageLease(string handlerId, string id)
        {
            lock (entries)
            {
                Entry entry = Leased(handlerId, id);
                if (entry != null)
                    entry.LeasedBy = null;
            }
        }

        public override void RenewMessageLease(string handlerId, string id)
        {
            lock (entries)
            {
                Entry entry = Leased(handlerId, id);
                if (entry != null)
                    entry.LeaseEnds = DateTime.UtcNow + leaseTime;
            }
        }

        public override void PushAndConsumeMessage(string consumeMessageId, string handlerId, string pushMessageId, byte[] message)
        {
            lock (entries)
            {
                CompleteMessageLease(handlerId, consumeMessageId);
                PushMessage(pushMessageId, message);
            }
        }

        public override bool IsMessageLocked(string id)
        {
            lock (entries)
            {
                return entries.Any(e => e.Message.Id == id && Locked(e));
            }
        }

        public override bool GetMessageWhenHandlerAdded()
        {
            return true;
        }
    }
}
