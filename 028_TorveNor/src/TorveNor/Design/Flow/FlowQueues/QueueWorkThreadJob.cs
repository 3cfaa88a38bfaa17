/*
 * Hands queued flows to numbered worker queues named "Worker-N" and keeps itself rescheduled on
 * the priority queue. Each run dispatches unless the server is offline. It then re-enqueues itself
 * at the worker's active or inactive interval and records that state on the server. Dispatch finds
 * idle workers, fetches one flow per idle worker under a static lock, and schedules a
 * RunQueuedFlowThreadJob for each. Initialize starts this loop after one minute and the watchdog
 * after five.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.Portal;

namespace TorveNor.Design.Flow.FlowQueues
{
    public class QueueWorkThreadJob : IThreadJob, IInitializable
    {
        public static string QUEUE_NAME = "Priority Queue";

        /// <summary>
        /// Used as this job's Id, which is what the watchdog searches for among all jobs.
        /// </summary>
        public static string JOB_NAME = "Work Queue Loader Job";
        /// <summary>
        /// Called by RunQueuedFlowThreadJob when a worker finishes, whether its flow succeeded or
        /// failed, so that worker is offered new work at once.
        /// </summary>
        public static void ThreadComplete(int number)
        {
            QueueWorkThreadJob.GiveThreadsSomeWork(number);
        }

        public string Id
        {
            get
            {
                return QueueWorkThreadJob.JOB_NAME;
            }
        }

        public void Run()
        {
            try
            {
                PlatformServer server = PlatformServer.GetMe();

                if (!ServiceLayer.Settings.GetSettings().Offline)
                {
                    QueueWorkThreadJob.GiveThreadsSomeWork();
                }
            }
            finally
            {
                try
                {
                    // Active means at least one configured worker is busy. With 4 workers and 1
                    // waiting, 1 < 4 picks the active interval; with all 4 waiting, or with 0
                    // workers configured, the inactive interval is used.
                    if (QueueWorkThreadJob.GetThreadsWaitingForWork().Count < FlowQueueService.CurrentFlowQueue.NumberOfWorkerThreads && FlowQueueService.CurrentFlowQueue.NumberOfWorkerThreads != 0)
                    {
                        log.Debug("Actively working queues");

                        ThreadJobService.AddToQueue(DateUtilities.Now().Add(WorkQueueFlowQueue.GetMyWorker().CheckTimespanWhenActive), this, QueueWorkThreadJob.QUEUE_NAME);
                        PlatformServer.SetActiveOnWorkQueues(true);
                    }
                    else
                    {
                        log.Debug("Not actively working queues");
                        ThreadJobService.AddToQueue(DateUtilities.Now().Add(WorkQueueFlowQueue.GetMyWorker().CheckTimespanWhenInActive), this, QueueWorkThreadJob.QUEUE_NAME);
                        PlatformServer.SetActiveOnWorkQueues(false);
                    }
                }
                catch (Exception ex)
                {
                    // Scheduling errors are only logged here, so the loader stops rescheduling
                    // itself until the watchdog re-adds it.
                    log.Error(ex, "Error on requeue worker");

                }

            }

        }
        private static object lockObject = new object();

        private static Log log = new Log("Work Queue");

        /// <summary>
        /// Starts at load time, so TryToQueueWork does nothing for the first 15 seconds;
        /// GiveThreadsSomeWork updates it on every call made while online.
        /// </summary>
        private static DateTime lastCheck = DateTime.UtcNow;

        /// <summary>
        /// Worker numbers run from 0 to NumberOfWorkerThreads - 1 and map to queues named
        /// "Worker-N". A number is free when its queue does not exist yet or has no job in it, and
        /// free numbers are returned in ascending order.
        /// </summary>
        public static Queue<int> GetThreadsWaitingForWork()
        {
            var queues = ThreadJobService.AllQueues;

            Queue<int> ret = new Queue<int>();

            log.Debug("Getting threads from pool {0} " + queues.Length);

            List<int> numbers = new List<int>();

            int i = 0;
            while (i != FlowQueueService.CurrentFlowQueue.NumberOfWorkerThreads)
            {
                numbers.Add(i);
                i++;
            }

            foreach (int number in numbers)
            {
                var worker = "Worker-" + number;
                if (queues.Contains(worker) == false)
                {
                    log.Debug("Worker not in queue {0} " + worker);
                    ret.Enqueue(number);
                }
                else if (ThreadJobService.HasJobInQueue(worker) == false)
                {
                    log.Debug("Thread Not Active {0} " + worker);
                    ret.Enqueue(number);
                }
                else
                {
                    log.Debug("Worker present and currently active {0} " + worker);
                }
            }

            log.Debug("Threads Needing Work Count: {0} " + ret.Count);

            return ret;
        }

        /// <summary>
        /// Throttled entry point: dispatches only when more than 15 seconds have passed since the
        /// last dispatch from any path.
        /// </summary>
        public static void TryToQueueWork()
        {
            if (DateTime.UtcNow.Subtract(TimeSpan.FromSeconds(15)) > lastCheck)
            {
                log.Debug("Giving thread some work");
                QueueWorkThreadJob.GiveThreadsSomeWork();
            }
            else
            {
                log.Debug("Not enough time since last check");
            }
        }

        private static void GiveThreadsSomeWork(int? calledByNumber = null)
        {
            if (ServiceLayer.Settings.GetSettings().Offline) return;
            lastCheck = DateTime.UtcNow;
            log.Debug("About to give threads work");

            // Serializes concurrent dispatches so each one computes free workers and assigns flows
            // without interleaving with another.
            lock (lockObject)
            {

                var freeWorker = GetThreadsWaitingForWork();
                // The finishing worker is added as free even if the scan already listed it.
                // Numbers at or beyond the current worker count are ignored, e.g. after the count
                // is lowered.
                if (calledByNumber.HasValue && calledByNumber.Value < FlowQueueService.CurrentFlowQueue.NumberOfWorkerThreads)
                {
                    freeWorker.Enqueue(calledByNumber.Value);
                }

                if (freeWorker.Count > 0)
                {

                    log.Debug("Threads Getting Work " + freeWorker.Count);
                    var queuedFlows = WorkQueueFlowQueue.GetQueuedFlows(freeWorker.Count);
                    log.Debug("Work waiting for threads " + queuedFlows.Length);

                    foreach (var flow in queuedFlows)
                    {
                        // If more flows come back than there are free workers, this logs an error
                        // and each extra flow goes to Worker-0 through the ternary below.
                        if (freeWorker.Count == 0)
                        {
                            new Log("Work Queues").Error("we have more jobs than threads...");
                        }

                        var workerNumber = freeWorker.Count == 0 ? 0 : freeWorker.Dequeue();
                        ThreadJobService.AddToQueue(DateUtilities.Now(), new RunQueuedFlowThreadJob(flow, workerNumber), "Worker-" + workerNumber);
                    }
                }
                else
                {
                    log.Debug("No threads waiting for work");
                }
            }

            log.Debug("Gave threads work");
        }



        public void Initialize()
        {
            ThreadJobService.AddToQueue(DateUtilities.Now().AddMinutes(1), this, QUEUE_NAME);
            ThreadJobService.AddToQueue(DateUtilities.Now().AddMinutes(5), new QueueLoaderWatchDog(), QUEUE_NAME);
        }
    }
}
