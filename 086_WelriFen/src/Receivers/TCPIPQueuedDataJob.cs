using System;
using System.Collections.Generic;
using TorveNor;
using System.Linq;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen.Receivers
{
    /// <summary>
    /// This class is the job put onto the queue to process the messages waiting in the file queues of TCP/IP receivers.
    /// </summary>
    public class TCPIPQueuedDataJob : IThreadJob
    {
        private static Log log = new Log("HL7");
        /// <summary>
        /// Process-wide flags shared by every instance. They are read and written without a lock.
        /// </summary>
        private static bool SHARED_JOB_QUEUED = false;
        private static List<string> RUNNING_JOBS = new List<string>();
        private string receiverId;
        public TCPIPQueuedDataJob() { }
        public TCPIPQueuedDataJob(string thisReceiverId)
        {
            this.receiverId = thisReceiverId;
        }
        #region IJob Members

        public string Id
        {
            get
            {
                // Returns a new GUID on every read, so the same job has no stable Id.
                return TorveNor.Utilities.SequentialGuid.NewGuid().ToString();
            }
        }
        /// <summary>
        /// With no receiver id, this is the shared job that drains every receiver using a file
        /// queue and the shared worker thread. With an id, it drains only that receiver.
        /// </summary>
        public void Run()
        {
            bool addBack = true;
            
            try
            {
                if (string.IsNullOrEmpty(receiverId))
                {
                    // The shared job requeues itself only when at least one receiver still needs
                    // it. When none do, it stops.
                    addBack = false; //default to not add back... we will thread this one off and add back in as we thread them off
                    var receivers = EntityCache<TCPIPReceiver>.GetCache().AllEntities;
                    foreach (TCPIPReceiver receiver in receivers)
                    {
                        if (receiver.UseFileQueue && receiver.UseSharedWorkerThreadForWorkQueue)
                        {
                            addBack = true;
                            ProcessFiles(receiver);
                        }
                    }
                }
                else
                {
                    addBack = true;
                    TCPIPReceiver receiver = EntityCache<TCPIPReceiver>.GetCache().GetById(receiverId);
                    // A receiver-specific job always requeues, even if the receiver lookup or
                    // processing throws.
                    ProcessFiles(receiver);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex, "Error in file queue worker.");
            }
            finally //put back on queue to run again
            {
                if (addBack)
                {
                    // Requeues the same instance to run again one minute from now.
                    TorveNor.ThreadJobService.AddToQueue(DateUtilities.Now().AddMinutes(1), this);
                }
                else
                {
                    // For the shared job, receiverId is null here. Clearing SHARED_JOB_QUEUED
                    // lets AddJobToQueue() start the shared job again within this process.
                    if (string.IsNullOrEmpty(receiverId))
                    {
                        SHARED_JOB_QUEUED = false;
                    }
                    RUNNING_JOBS.Remove(receiverId); //remove this indicating that the job was finished for this receiver
                }
            }
        }

        private void ProcessFiles(TCPIPReceiver receiver)
        {
            SystemUserContext context = new SystemUserContext();
            string msg = null;
            // Drains until the queue read returns null. An empty string is only logged and the
            // loop continues.
            while ((msg = HL7FileHelper.ReadHL7FileQueue(receiver.FileQueuePath)) != null)
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(context, receiver.EntityFolderID, msg, receiver.ReceiverId, receiver.EntityName, ProcessingStage.PreProcessing);
                }
                else
                {
                    log.Debug("The received message is empty");
                }
            }
        }

        #endregion
        internal static void AddJobToQueue()
        {
            // Starts the shared job only once per process. After that, it keeps itself alive by
            // requeuing.
            if (!SHARED_JOB_QUEUED)
            {
                TorveNor.ThreadJobService.AddToQueue(DateUtilities.Now(), new TCPIPQueuedDataJob(), "HL7FileReceiverQueue");
                SHARED_JOB_QUEUED = true;
            }
        }
        internal static void AddJobToQueue(string ReceiverId)
        {
            // Stops a second job from being queued for a receiver that already has one, since that
            // job keeps requeuing itself.
            if (!RUNNING_JOBS.Contains(ReceiverId))
            {
                TorveNor.ThreadJobService.AddToQueue(DateUtilities.Now(), new TCPIPQueuedDataJob(ReceiverId), "HL7FileReceiverQueue" + ReceiverId);
                RUNNING_JOBS.Add(ReceiverId);
            }
        }
    }
}
