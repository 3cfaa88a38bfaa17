// Stand-in for the platform's type TorveNor.Data.Messaging.StartupMessageHandlers.
using System;
using System.Linq;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;

namespace TorveNor.Data.Messaging
{
    /// <summary>
    /// Starts the handlers of the flow registrations on the queues that are fetched by their
    /// handlers (GetMessageWhenHandlerAdded): each such queue is read on a thread job for as long
    /// as it is registered (a sync registers a new one), running the registered flow for each
    /// message it gives; a flow that fails gives its message back and ends the reading.
    /// </summary>
    public class StartupMessageHandlers
    {
        private static readonly Log log = new Log("Messaging");

        public void Initialize()
        {
            foreach (MessageQueueFlowRegistration registration in new ORM<MessageQueueFlowRegistration>().Fetch())
            {
                IMessageQueue queue = MessagingService.GetQueueByName(registration.MessageQueueName);
                if (queue == null || !queue.GetMessageWhenHandlerAdded())
                    continue;
                string handlerId = Guid.NewGuid().ToString();
                MessageQueueFlowRegistration current = registration;
                ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(() => Read(queue, current, handlerId)), "__MessageHandlers-" + queue.Name);
            }
        }

        private static void Read(IMessageQueue queue, MessageQueueFlowRegistration registration, string handlerId)
        {
            RunFlowFromMessageHandler handler = new RunFlowFromMessageHandler(handlerId, registration);
            while (MessagingService.GetQueueByName(queue.Name) == queue)
            {
                MessageQueueMessage message = queue.GetMessage(handlerId, MessageFetchType.NothingLocked, true);
                if (message == null)
                {
                    // a queue that does not wait for a message (or is stopped) is asked again in a second
                    Thread.Sleep(1000);
                    continue;
                }
                try
                {
                    handler.HandleMessage(queue, message);
                    queue.CompleteMessageLease(handlerId, message.Id);
                }
                catch (Exception e)
                {
                    log.Error(e, "Flow for message {0} of queue {1} failed", message.Id, queue.Name);
                    queue.ReleaseMessageLease(handlerId, message.Id);
                    return;
                }
            }
        }
    }
}
