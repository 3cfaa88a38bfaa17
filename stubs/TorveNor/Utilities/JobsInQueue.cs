// Stand-in for the platform's type TorveNor.Utilities.JobsInQueue.
using System;

namespace TorveNor.Utilities
{
    /// <summary>One job that a thread job queue holds: waiting for its time, due, or running.</summary>
    public class JobsInQueue
    {
        public string QueueName { get; set; }

        public string JobId { get; set; }

        public DateTime RunAt { get; set; }

        public bool IsRunning { get; set; }
    }
}
