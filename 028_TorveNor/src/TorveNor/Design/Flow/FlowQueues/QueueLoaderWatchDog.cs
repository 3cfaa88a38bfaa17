/*
 * Periodically confirms that the work-queue loader is scheduled, and re-adds it to the priority
 * queue when that queue is missing or holds no job with the loader's id. The finally block
 * reschedules this same instance five minutes ahead, so the check repeats even after an exception
 * is logged and rethrown.
 */
using TorveNor.Utilities;
using System;
using System.Linq;

namespace TorveNor.Design.Flow.FlowQueues
{
    public class QueueLoaderWatchDog : IThreadJob
    {

        public string Id
        {
            get
            {
                return "Work Queue Watchdog";
            }
        }

        public void Run()
        {

            try
            {
                var queues = ThreadJobService.Queues;
                var myjob = ThreadJobService.AllJobs;
                // A null job list counts as empty, so the loader is then treated as not running.
                if ((queues == null || queues.Contains(QueueWorkThreadJob.QUEUE_NAME) == false) || (myjob ?? new JobsInQueue[0]).FirstOrDefault(j => j.JobId == QueueWorkThreadJob.JOB_NAME) == null)
                {
                    new Log("Work Queue").Error("Work Queue Loader is NOT running");
                    ThreadJobService.AddToQueue(DateUtilities.Now(), new QueueWorkThreadJob(), QueueWorkThreadJob.QUEUE_NAME);
                }

            }
            catch (Exception ex)
            {
                new Log("Work Queue").Error(ex, "Problem in work queue watcher");
                throw ex;
            }
            finally
            {
                ThreadJobService.AddToQueue(DateUtilities.Now().AddMinutes(5), this, QueueWorkThreadJob.QUEUE_NAME);

            }
        }

        public QueueLoaderWatchDog() : base()
        {
        }
    }
}
