// Stand-in for the platform's type TorveNor.Data.Messaging.RunFlowFromMessageHandler.
using System.Text;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Data.Messaging
{
    /// <summary>
    /// Runs the flow of a queue registration for one message. The flow gets the inputs
    /// MessageId, MessageData (the bytes), MessageText (the bytes as UTF-8) and QueueName.
    /// </summary>
    public class RunFlowFromMessageHandler
    {
        public const string MESSAGE_ID_INPUT = "MessageId";
        public const string MESSAGE_DATA_INPUT = "MessageData";
        public const string MESSAGE_TEXT_INPUT = "MessageText";
        public const string QUEUE_NAME_INPUT = "QueueName";

        private readonly MessageQueueFlowRegistration registration;

        public RunFlowFromMessageHandler(string handlerId, MessageQueueFlowRegistration registration)
        {
            HandlerId = handlerId;
            this.registration = registration;
        }

        public string HandlerId { get; private set; }

        /// <summary>Runs the registered flow for the message and tells how the run ended; an error in the flow is thrown.</summary>
        public FlowExecutionStateInstruction HandleMessage(IMessageQueue queue, MessageQueueMessage message)
        {
            DataPair[] inputs =
            {
                new DataPair(MESSAGE_ID_INPUT, message.Id),
                new DataPair(MESSAGE_DATA_INPUT, message.Payload),
                new DataPair(MESSAGE_TEXT_INPUT, message.Payload == null ? null : Encoding.UTF8.GetString(message.Payload)),
                new DataPair(QUEUE_NAME_INPUT, queue.Name)
            };
            FlowExecutionStateInstruction result = FlowExecutionService.Instance.StartFlowWithData(new SystemUserContext(), registration.FlowId, inputs);
            ExceptionResultInstruction error = result as ExceptionResultInstruction;
            if (error != null && error.ExceptionValue != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error.ExceptionValue).Throw();
            return result;
        }
    }
}
