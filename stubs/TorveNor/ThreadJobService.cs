// Stand-in for the platform's type TorveNor.ThreadJobService.
using System;
using System.Collections.Concurrent;
using System.Linq;
using TorveNor.Utilities;

namespace TorveNor
{
    /// <summary>
    /// Runs jobs on threads: each named queue (a ThreadJobBase) has its own thread and runs its
    /// jobs one at a time, each at or after its time. A queue is made when a job is first added
    /// to it.
    /// </summary>
    public static class ThreadJobService
    {
        public const string DEFAULT_QUEUE_NAME = "Default";

        private static readonly ConcurrentDictionary<string, ThreadJobBase> queues = new ConcurrentDictionary<string, ThreadJobBase>();

        public static void AddToQueue(DateTime runAt, IThreadJob job)
        {
            AddToQueue(runAt, job, DEFAULT_QUEUE_NAME);
        }

        public static void AddToQueue(DateTime runAt, IThreadJob job, string queueName)
        {
            queues.GetOrAdd(queueName ?? DEFAULT_QUEUE_NAME, name => new ThreadJobBase(name)).Add(job, runAt);
        }

        /// <summary>The names of every queue made so far.</summary>
        public static string[] AllQueues
        {
            get { return queues.Keys.OrderBy(n => n).ToArray(); }
        }

        /// <summary>The names of the queues that hold a job now.</summary>
        public static string[] Queues
        {
            get { return queues.Where(q => q.Value.HasJobs).Select(q => q.Key).OrderBy(n => n).ToArray(); }
        }

        /// <summary>Every job of every queue, waiting, due or running.</summary>
        public static JobsInQueue[] AllJobs
        {
            get { return queues.Values.SelectMany(q => q.Jobs).ToArray(); }
        }

        public static bool HasJobInQueue(string queueName)
        {
            ThreadJobBase queue;
            return queueName != null && queues.TryGetValue(queueName, out queue) && queue.HasJobs;
        }
    }
}
