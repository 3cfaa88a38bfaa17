/*
 * Background job that drains TCP/IP receivers' on-disk message queues into the HL7 interface
 * service and reschedules itself one minute later. One shared job serves every receiver set to use
 * both the file queue and the shared worker thread, while a per-receiver job serves one receiver
 * by ID. Static per-process state keeps the shared job from being queued twice and lets each
 * receiver ID be queued once.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.XML;

namespace WelriFen.Receivers
{
    public class TCPIPQueuedDataJob : IThreadJob
    {
        static Log log = new Log("HL7");
        /// <summary>
        /// Set when the shared job is queued, and cleared only when a shared run finds no
        /// qualifying receiver.
        /// </summary>
        static bool SHARED_JOB_QUEUED = false;
        /// <summary>
        /// Receiver IDs whose own job has been queued.
        /// </summary>
        static List<string> RUNNING_JOBS = new List<string>();

        /// <summary>
        /// Null or empty selects shared mode in Run.
        /// </summary>
        string receiverId;

        public TCPIPQueuedDataJob() { }
        public TCPIPQueuedDataJob(string thisReceiverId) { receiverId = thisReceiverId; }

        /// <summary>
        /// Returns a new sequential GUID on every read, so each read gives a different value.
        /// </summary>
        public string Id
        {
            get { return SequentialGuid.NewGuid().ToString(); }
        }

        /// <summary>
        /// In shared mode the job reschedules only if at least one receiver qualified on this run.
        /// A per-receiver job sets its flag before the lookup, so it reschedules even when the
        /// lookup or processing throws.
        /// </summary>
        public void Run()
        {
            bool queueJob = true;
            try
            {
                if (String.IsNullOrEmpty(receiverId))
                {
                    queueJob = false;

                    var receivers = EntityCache<TCPIPReceiver>.GetCache().AllEntities;
                    foreach (var receiver in receivers)
                    {
                        if (receiver.UseFileQueue && receiver.UseSharedWorkerThreadForWorkQueue)
                        {
                            queueJob = true;
                            ProcessFiles(receiver);
                        }
                    }
                }
                else
                {
                    queueJob = true;
                    var receiver = EntityCache<TCPIPReceiver>.GetCache().GetById(receiverId);
                    ProcessFiles(receiver);
                }
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "Error in file queue worker.");
            }
            finally
            {
                if (queueJob)
                {
                    // Requeues this same instance, with its receiverId, one minute from now.
                    ThreadJobService.AddToQueue(DateUtilities.Now().AddMinutes(1), this);
                }
                else
                {
                    // Only a shared job can reach this branch. Clearing the flag lets the next
                    // AddJobToQueue() call queue a new shared job.
                    if (String.IsNullOrEmpty(receiverId))
                    {
                        RUNNING_JOBS.Remove(receiverId);
                        SHARED_JOB_QUEUED = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads queue entries until ReadHL7FileQueue returns null. Empty strings are logged and
        /// skipped, and anything else is processed under a new system user context with the
        /// receiver's name as the source label.
        /// </summary>
        void ProcessFiles(TCPIPReceiver receiver)
        {
            SystemUserContext context = new SystemUserContext();

            string xml = null;
            while ((xml = HL7FileHelper.ReadHL7FileQueue(receiver.FileQueuePath)) != null)
            {
                if (!String.IsNullOrEmpty(xml))
                    HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(context, receiver.EntityFolderID, xml, receiver.ReceiverId, receiver.EntityName, ProcessingStage.PreProcessing);
                else
                    log.LogDebug(this, "The received message is empty");
            }
        }

        internal static void AddJobToQueue()
        {
            // This flag is static per process and is reset when the shared job stops requeueing
            // itself, so at most one shared job is queued at a time.
            if (!SHARED_JOB_QUEUED)
            {
                ThreadJobService.AddToQueue(DateUtilities.Now(), new TCPIPQueuedDataJob(), "HL7FileReceiverQueue");
                SHARED_JOB_QUEUED = true;
            }
        }

        internal static void AddJobToQueue(string ReceiverId)
        {
            // The ID is recorded when the job is queued, so later calls for the same receiver do
            // nothing.
            if (!RUNNING_JOBS.Contains(ReceiverId))
            {
                ThreadJobService.AddToQueue(DateUtilities.Now(), new TCPIPQueuedDataJob(ReceiverId), "HL7FileReceiverQueue" + ReceiverId);
                RUNNING_JOBS.Add(ReceiverId);
            }
        }
    }
}
