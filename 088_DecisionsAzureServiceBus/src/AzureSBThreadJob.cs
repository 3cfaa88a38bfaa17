/*
 * Runs one received Service Bus message through the flow named by its queue's registration, as a
 * job on the thread job service. Run creates a fresh RunFlowFromMessageHandler per message and
 * logs any failure rather than rethrowing it. In every case it then reports back to the owning
 * AzureQueueImplementation by calling JobDone and setting its wait handle.
 */
using System;
using TorveNor;
using TorveNor.Data.Messaging;
namespace Decisions.AzureServiceBus
{
    public class AzureSBThreadJob : IThreadJob
    {
        readonly MessageQueueFlowRegistration registration;
        readonly MessageQueueMessage _message;
        AzureQueueImplementation queueImpl;
        private static Log LOG = new Log(AzureConstants.LOG_CAT);        

        string queueName = null;
        string jobId = null;

        public AzureSBThreadJob(AzureQueueImplementation queueImplementation, MessageQueueFlowRegistration registration, MessageQueueMessage message)
        {
            this.jobId = Guid.NewGuid().ToString();
            queueImpl = queueImplementation;  
            this.registration = registration;
            _message = message;
            // Captured at construction so Id stays fixed for the job's life, e.g. "orders-ASBJOB-"
            // followed by the GUID.
            queueName = queueImplementation.QueueDefinition.QueueName;
        }


        public string Id
        {
            get
            {
                return String.Format("{0}-ASBJOB-{1}", this.queueName, this.jobId);
            }
        }

        public void Run()
        {
            try
            {
                var messageHandler = new RunFlowFromMessageHandler(Guid.NewGuid().ToString(), registration);
                messageHandler.HandleMessage(queueImpl, _message);
            }
            catch (Exception e)
            {
                LOG.Warn("Error running flow for Azure Service Bus Message: {0}", e.ToString());
            }
            finally
            {
                // JobDone failures are swallowed so the wait handle is still set afterwards.
                try
                {
                    queueImpl.JobDone();
                }
                catch
                {
                    LOG.Warn("Failure unloading ASBJOB handler.");
                }
                queueImpl.waitHandle.Set();
            }
            
        }
    }
}
