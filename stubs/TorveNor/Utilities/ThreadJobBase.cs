// Stand-in for the platform's type TorveNor.Utilities.ThreadJobBase.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TorveNor.Utilities
{
    /// <summary>
    /// One named job queue with its own thread. A job waits until its time comes, is then queued,
    /// and the queue's thread runs the queued jobs one at a time, earliest first. An error in a job
    /// is logged and the queue goes on.
    /// </summary>
    public class ThreadJobBase
    {
        private static readonly Log log = new Log("Thread Jobs");

        private readonly object sync = new object();
        private readonly List<KeyValuePair<DateTime, IThreadJob>> waiting = new List<KeyValuePair<DateTime, IThreadJob>>();
        private readonly List<KeyValuePair<DateTime, IThreadJob>> queued = new List<KeyValuePair<DateTime, IThreadJob>>();
        private readonly Thread thread;
        private KeyValuePair<DateTime, IThreadJob>? running;
        private bool shutDown;

        public ThreadJobBase(string name)
        {
            Name = name;
            thread = new Thread(Work) { IsBackground = true, Name = "ThreadJob " + name };
            thread.Start();
        }

        public string Name { get; private set; }

        public int WaitingJobsCount
        {
            get { lock (sync) { MoveDueJobs(); return waiting.Count; } }
        }

        public int QueuedJobsCount
        {
            get { lock (sync) { MoveDueJobs(); return queued.Count; } }
        }

        public int RunningJobsCount
        {
            get { lock (sync) { return running.HasValue ? 1 : 0; } }
        }

        /// <summary>Whether the queue holds any job, waiting, due or running.</summary>
        public bool HasJobs
        {
            get { lock (sync) { return running.HasValue || waiting.Count > 0 || queued.Count > 0; } }
        }

        public JobsInQueue[] Jobs
        {
            get
            {
                lock (sync)
                {
                    MoveDueJobs();
                    IEnumerable<JobsInQueue> jobs = waiting.Concat(queued).Select(j => new JobsInQueue { QueueName = Name, JobId = j.Value.Id, RunAt = j.Key });
                    if (running.HasValue)
                    {
                        jobs = new[] { new JobsInQueue { QueueName = Name, JobId = running.Value.Value.Id, RunAt = running.Value.Key, IsRunning = true } }.Concat(jobs);
                    }
                    return jobs.ToArray();
                }
            }
        }

        public void Add(IThreadJob job, DateTime runAt)
        {
            if (job == null)
            {
                throw new ArgumentNullException("job");
            }
            lock (sync)
            {
                waiting.Add(new KeyValuePair<DateTime, IThreadJob>(runAt, job));
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>Drops the jobs that have not started and stops the thread once the running job ends.</summary>
        public void ShutDown()
        {
            lock (sync)
            {
                shutDown = true;
                waiting.Clear();
                queued.Clear();
                Monitor.PulseAll(sync);
            }
            if (Thread.CurrentThread != thread)
            {
                thread.Join();
            }
        }

        private void MoveDueJobs()
        {
            DateTime now = DateUtilities.Now();
            foreach (KeyValuePair<DateTime, IThreadJob> due in waiting.Where(j => j.Key <= now).OrderBy(j => j.Key).ToArray())
            {
                waiting.Remove(due);
                queued.Add(due);
            }
        }

        private void Work()
        {
            while (true)
            {
                KeyValuePair<DateTime, IThreadJob> next;
                lock (sync)
                {
                    while (true)
                    {
                        if (shutDown)
                        {
                            return;
                        }
                        MoveDueJobs();
                        if (queued.Count > 0)
                        {
                            next = queued.OrderBy(j => j.Key).First();
                            queued.Remove(next);
                            running = next;
                            break;
                        }
                        TimeSpan wait = waiting.Count == 0 ? TimeSpan.FromSeconds(1) : waiting.Min(j => j.Key) - DateUtilities.Now();
                        Monitor.Wait(sync, wait < TimeSpan.FromMilliseconds(10) ? TimeSpan.FromMilliseconds(10) : (wait > TimeSpan.FromSeconds(1) ? TimeSpan.FromSeconds(1) : wait));
                    }
                }
                try
                {
                    next.Value.Run();
                }
                catch (Exception e)
                {
                    log.Error(e, "Job {0} on queue {1} failed", next.Value.Id, Name);
                }
                finally
                {
                    lock (sync)
                    {
                        running = null;
                    }
                }
            }
        }
    }
}
