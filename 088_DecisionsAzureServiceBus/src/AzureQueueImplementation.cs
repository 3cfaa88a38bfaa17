/*
 * Adapts an Azure Service Bus queue to the platform's message-queue interface. Pushing, reading
 * one message and counting go straight to Service Bus, and each call opens its own client or
 * namespace manager with the queue's custom connection string or the module default. Start finds
 * the flow registration whose queue name matches, then queues a long-lived thread job that
 * subscribes to the queue and turns each message into an AzureSBThreadJob. runningJobs caps how
 * many of those run at once against the registration's NumberOfActiveFlows. Stop only clears
 * isRunning: the subscriber loop notices it and exits, while finished jobs call JobDone and set
 * waitHandle.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Linq;
using Microsoft.ServiceBus;
using Microsoft.ServiceBus.Messaging;
using TorveNor;
using TorveNor.Data.ORMapper;

using TorveNor.Data.Messaging;
using TorveNor.Data.Messaging.Implementations;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.AzureServiceBus
{
    public class AzureQueueImplementation : BaseMessageQueue, IDisposable
    {
        private static Log LOG = new Log(AzureConstants.LOG_CAT);

        public AzureMessageQueue QueueDefinition { get; set; }

        private MessageQueueFlowRegistration registration;

        /// <summary>
        /// Holds one entry per handed-off message that is still running. Only its count is used, as
        /// the limit check in the subscriber and the value logged by JobDone.
        /// </summary>
        internal ConcurrentBag<IThreadJob> runningJobs = new ConcurrentBag<IThreadJob>();
        /// <summary>
        /// Set by each finishing AzureSBThreadJob; the subscriber waits on it for up to 30 seconds
        /// after its loop ends.
        /// </summary>
        internal readonly ManualResetEvent waitHandle = new ManualResetEvent(false);
        /// <summary>
        /// Read by the subscriber loop every 5 seconds; clearing it through Stop is what ends that
        /// loop.
        /// </summary>
        private bool isRunning = true;

        /// <summary>
        /// Leaves QueueDefinition null, so it must be assigned before any member that reads it is
        /// called.
        /// </summary>
        public AzureQueueImplementation() : base(String.Empty)
        {

        }

        public AzureQueueImplementation(AzureMessageQueue queueDefinition) : base(queueDefinition.GetFullQueueName())
        {
            this.QueueDefinition = queueDefinition;
        }



        public override void CompleteMessageLease(string handlerId, string id)
        {
            // Not used with Azure Service Bus
        }

        public override bool GetMessageWhenHandlerAdded()
        {
            return false;
        }

        public override MessageQueueMessage GetMessage(string handlerId, MessageFetchType messageFetchType, bool blockForMessage)
        {
            MessageQueueMessage queueMessage = null;
            LOG.Info("Message Received from handler {0}", handlerId);
            // Peek maps to PeekLock, which leaves the message on the queue under a lock. Any other
            // fetch type maps to ReceiveAndDelete, which removes the message on receipt.
            var fetchType = (messageFetchType == MessageFetchType.Peek) ? ReceiveMode.PeekLock : ReceiveMode.ReceiveAndDelete;
            var client = QueueClient.CreateFromConnectionString(GetConnectionString(), QueueDefinition.QueueName, fetchType);
            try
            {
                // Waits up to 10 seconds and yields null when nothing arrives, in which case the
                // method returns null.
                var rawMessage = client.Receive(TimeSpan.FromSeconds(10));
                if (rawMessage != null)
                {
                    queueMessage = new MessageQueueMessage();
                    queueMessage.Id = rawMessage.MessageId;
                    queueMessage.Payload = rawMessage.GetBody<byte[]>();
                }
            }
            finally
            {
                client.Close();
            }
            return queueMessage;
        }

        public override long MessageCount
        {
            get
            {
                // Queries the service on each read, so the count is live but every access is a
                // network call.
                var queueManager = NamespaceManager.CreateFromConnectionString(GetConnectionString());
                return queueManager.GetQueue(this.QueueDefinition.QueueName).MessageCount;
            }
        }

        public override void PushAndConsumeMessage(string consumeMessageId, string handlerId, string pushMessageId, byte[] message)
        {
            // Not used with Azure Service Bus
        }

        public override void PushMessage(string id, byte[] message)
        {
            var client = QueueClient.CreateFromConnectionString(GetConnectionString(), QueueDefinition.QueueName);
            try
            {
                // The body is written as a byte array so GetBody<byte[]> in GetMessage and in the
                // subscriber reads it back. The caller's id becomes the message id that receivers
                // see.
                var msg = new BrokeredMessage(message);
                msg.MessageId = id;
                client.Send(msg);
            }
            finally
            {
                client.Close();
            }
        }

        private string GetConnectionString()
        {
            // An empty custom string counts as unset, so "" falls through to the module-wide
            // DefaultConnectionString.
            if (!String.IsNullOrEmpty(QueueDefinition.CustomConnectionString))
            {
                return QueueDefinition.CustomConnectionString;
            }
            else
            {
                return TorveNor.ServiceLayer.ModuleSettingsAccessor<AzureServiceBusSettings>.Instance.DefaultConnectionString;
            }            
        }

        public override void ReleaseMessageLease(string handlerId, string id)
        {
            // Not used with Azure Service Bus
        }

        public override void RenewMessageLease(string handlerId, string id)
        {
            // Not used with Azure Service Bus
        }

        internal void Start()
        {
            LOG.Warn("Starting Azure Service Bus for: {0}", QueueDefinition.QueueName);
            // Reset here so that a Start after Stop on the same instance subscribes again.
            isRunning = true;
            ORM<MessageQueueFlowRegistration> registrationQuery = new ORM<MessageQueueFlowRegistration>();
            MessageQueueFlowRegistration[] regs = registrationQuery.Fetch();
            // If there are no registration rows, or none whose queue name equals the
            // display-name-based full name, no subscriber is started. The queue then serves only
            // direct pushes and reads.
            if (regs == null || regs.Length == 0)
            {
                return;
            }
            registration = regs.FirstOrDefault(x => x.MessageQueueName == this.QueueDefinition.GetFullQueueName());
            if (registration == null)
            {
                return;
            }
            // For queue name "orders" these are "__ASB-orders" for the subscriber job and
            // "__ASB-orders-Handler" for the per-message jobs, which keeps the two apart in the
            // thread job service.
            String threadJobQueueName = String.Format("__ASB-{0}", this.QueueDefinition.QueueName);
            String handlerQueueName = String.Format("__ASB-{0}-Handler", this.QueueDefinition.QueueName);
            
            DefaultThreadJob subscribeThreadJob = new DefaultThreadJob(() =>
            {
                QueueClient client = null;
                LOG.Debug("Azure consumer looping and checking for available handlers for queue: {0}", this.QueueDefinition.QueueName);
                try
                {
                    client = QueueClient.CreateFromConnectionString(GetConnectionString(), this.QueueDefinition.QueueName);
                    
                    //Start the subscriber
                    LOG.Debug("Starting Azure Consumer now, waiting for messages.");


                    // The callback is registered once, and Service Bus then invokes it for each
                    // message while the client stays open, so the loop below only sleeps.
                    // MaxConcurrentCalls 1 handles one message at a time, so the count check and
                    // the Add never interleave.
                    client.OnMessageAsync(async (message) =>
                    {
                        // Example: with NumberOfActiveFlows 3 and three jobs running, the message
                        // is left uncompleted and the callback sleeps 500 ms. Because AutoComplete
                        // is off, the message stays on the queue under its lock and can be
                        // delivered again once the lock lapses.
                        if (runningJobs.Count < registration.NumberOfActiveFlows)
                        {
                            LOG.Debug("Message received on Azure Service Bus from Subscriber and is being processed on Thread Job Service");

                            //Another thread job on our service
                            Byte[] messageText = message.GetBody<Byte[]>();
                            

                            //Run the flow run once...
                            AzureSBThreadJob run = new AzureSBThreadJob(this, registration, new MessageQueueMessage(message.MessageId, messageText));
                            // Added before queueing so the count already includes this job when
                            // the next message arrives.
                            runningJobs.Add(run);
                            ThreadJobService.AddToQueue(DateTime.Now, run, handlerQueueName);

                            //Complete the receipt of the message on the Azure Service End to ACK it and remove it from the queue.
                            LOG.Debug("Completing the message because it's handed off to the Thread Job Service.");
                            // Completed only after the hand-off; from this point the message lives
                            // only in the thread job queue.
                            await message.CompleteAsync();
                        }
                        else
                        {
                            LOG.Debug("Waiting and looping and did not complete the message.");
                            Thread.Sleep(500);
                        }
                    }, new OnMessageOptions { AutoComplete = false, MaxConcurrentCalls = 1 });

                    LOG.Debug("Done setting up subscriber, looping.");

                    //Loop back and wait.
                    while (isRunning)
                    {
                        LOG.Debug("Waiting for messages to come into subscriber for Azure Service Bus");
                        Thread.Sleep(5000);
                    }
                    LOG.Warn("Message Queue outside of consumer loop, out of handers - suspending consume.");
                    client.Close();
                    LOG.Debug("Consuming set to false and connecton closed, attaching to wait handle.");
                    // Reset before waiting so a Set from an earlier job does not end the wait at
                    // once. A job finishing later, or the 30-second timeout, releases it.
                    waitHandle.Reset();
                    waitHandle.WaitOne(TimeSpan.FromSeconds(30));
                
                }
                finally
                {
                    // Covers the path where setup or the loop throws; on the normal path the
                    // client is closed a second time here.
                    if (client != null)
                    {
                        client.Close();
                    }
                }
                LOG.Error("WORKER THREAD HAS EXITED FOR QUEUE " + this.QueueDefinition.QueueName);
            });

            subscribeThreadJob.Id = Guid.NewGuid().ToString();

            ThreadJobService.AddToQueue(DateTime.Now, subscribeThreadJob, threadJobQueueName);
        }

        internal void JobDone()
        {
            IThreadJob removeJob;

            // TryTake removes an arbitrary entry, not necessarily the finished job. Because
            // entries are only counted, removing any one keeps the count right, and it fails only
            // when the bag is already empty.
            if (!runningJobs.TryTake(out removeJob))
            {
                LOG.Warn("Could not remove finished Azure job from thread list. May have too many queued.");
            }
            LOG.Debug("Currently Running Message Threads: {0}", runningJobs.Count);
        }

        internal void Stop()
        {
            // Only signals the loop, which notices within one 5-second sleep; jobs already handed
            // off keep running.
            isRunning = false;
        }

        public override bool IsMessageLocked(string id)
        {
            return false;
        }

        /// <summary>
        /// Disposing only stops the subscriber loop via the isRunning flag.
        /// </summary>
        public void Dispose()
        {
            Stop();
        }

        public void StartSubscriber()
        {
            // Not used with Azure Service Bus
        }

        public void StopSubscriber()
        {
            // Not used with Azure Service Bus
        }

        public MessageQueueMessage GetMessageBySubscribing()
        {
            // Not used with Azure Service Bus
            return null;
        }
    }
}
