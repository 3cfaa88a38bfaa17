// Stand-in for the platform's type TorveNor.Data.Messaging.MessagingService.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Data.Messaging
{
    /// <summary>The platform's registry of message queues, by name (as the queue implementations register themselves).</summary>
    public static class MessagingService
    {
        private static readonly Dictionary<string, IMessageQueue> queues = new Dictionary<string, IMessageQueue>(StringComparer.OrdinalIgnoreCase);

        public static void AddQueue(IMessageQueue queue)
        {
            if (queue == null)
                throw new ArgumentNullException("queue");
            lock (queues)
            {
                if (queues.ContainsKey(queue.Name))
                    throw new InvalidOperationException("A message queue named '" + queue.Name + "' is registered already.");
                queues[queue.Name] = queue;
            }
        }

        public static void RemoveQueue(string name)
        {
            lock (queues)
            {
                queues.Remove(name);
            }
        }

        public static IMessageQueue GetQueueByName(string name)
        {
            lock (queues)
            {
                IMessageQueue queue;
                return name != null && queues.TryGetValue(name, out queue) ? queue : null;
            }
        }

        public static IMessageQueue[] GetAllQueues()
        {
            lock (queues)
            {
                return queues.Values.ToArray();
            }
        }

        /// <summary>Sends a message to the queue of that name.</summary>
        public static void PushMessage(string queueName, string id, byte[] message)
        {
            IMessageQueue queue = GetQueueByName(queueName);
            if (queue == null)
                throw new InvalidOperationException("No message queue named '" + queueName + "'.");
            queue.PushMessage(id ?? Guid.NewGuid().ToString(), message);
        }
    }
}
