using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace BelraTia.Service.Steps
{
    /// <summary>
    /// A step of a text conversation: Start sends or sets the message, and registers the
    /// conversation (HandleCallback) under the other party's number; the step then waits, and the
    /// next text from that number ends it on "Response Received" with that message.
    /// </summary>
    [Writable]
    public abstract class SmsResponseStep : IAsyncStep, IDataConsumer, ICallbackHandlerStep
    {
        public const string RESPONSE_RECEIVED_PATH = "Response Received";
        public const string SMS_RESPONSE_DATA = "SMS Response";

        public virtual OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { new OutcomeScenarioData(RESPONSE_RECEIVED_PATH, new DataDescription(new DecisionsNativeType(typeof(SMSRequest)), SMS_RESPONSE_DATA)) };
            }
        }

        public abstract DataDescription[] InputData { get; }

        public abstract void Start(StepStartData data);

        /// <summary>Makes the next text from the conversation's number (FromPhoneNumber) come to this step.</summary>
        protected void HandleCallback(ConversationData conversation)
        {
            Conversations.Register(conversation.FromPhoneNumber, conversation);
        }

        public virtual void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
        {
            SMSRequest sms = response as SMSRequest;
            if (sms == null)
                throw new Exception(string.Format("Expected SMSRequest but got {0}", response.GetType().Name));
            ResultData result = new ResultData(RESPONSE_RECEIVED_PATH);
            result.Data[SMS_RESPONSE_DATA] = sms;
            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, result);
        }
    }
}
