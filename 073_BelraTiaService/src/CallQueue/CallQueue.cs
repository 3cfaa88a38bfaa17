using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;

namespace BelraTia.Service.CallQueue
{
    [AutoRegisterMethodsOnClass(true, new string[] { "Communication", "Telephony", "Phone", "Queues" })]
    public static class CallQueue
    {
        /// <summary>
        /// This is static so the queue is shared throughout the process
        /// </summary>
        private static ConcurrentDictionary<string, Queue<string>> CALLQUEUES = new ConcurrentDictionary<string, Queue<string>>();

        /// <summary>
        /// Add a callSID to a queue with the provided queuename
        /// </summary>
        /// <param name="queueName"></param>
        /// <param name="callSid"></param>
        public static void AddCallToQueue(string queueName, string callSid)
        {
            // The queue for a name is created at most once; the queue itself is guarded by its own lock.
            Queue<string> queue = CALLQUEUES.GetOrAdd(queueName, _ => new Queue<string>());

            lock (queue)
            {
                queue.Enqueue(callSid);
            }
        }

        /// <summary>
        /// Get the next callID in the queue based on first in first out. Remove it from the queue
        /// If the queue is empty, this will return null
        /// </summary>
        /// <param name="queueName"></param>
        /// <returns></returns>
        public static string GetNextCallIdInQueue(string queueName)
        {
            Queue<string> queue;
            // An unknown name and an empty queue both give null rather than an exception.
            if (!CALLQUEUES.TryGetValue(queueName, out queue))
            {
                return null;
            }
            lock (queue)
            {
                if (queue.Count == 0)
                {
                    return null;
                }
                return queue.Dequeue();
            }
        }

        /// <summary>
        /// Clear the entries and effectively delete the q
        /// </summary>
        /// <param name="queueName"></param>
        public static void ClearQueue(string queueName)
        {
            // Throws KeyNotFoundException for an unknown name; the entry stays in the map, so
            // ListAllQueues still reports it.
            CALLQUEUES[queueName].Clear();
        }

        /// <summary>
        /// Return the queue size for the given Q name
        /// </summary>
        /// <param name="queueName"></param>
        /// <returns></returns>
        public static int GetQueueCount(string queueName)
        {
            // Throws KeyNotFoundException for an unknown name instead of returning 0.
            return CALLQUEUES[queueName].Count;
        }

        public static string[] ListAllQueues()
        {
            return CALLQUEUES.Keys.ToArray();
        }
    }
}
