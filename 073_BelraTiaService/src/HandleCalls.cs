using System;
using System.Linq;
using BelraTia.Service.Service;
using BelraTia.Service.Steps;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace BelraTia.Service
{
    /// <summary>
    /// Takes a provider callback, as the adapters parse it, to the flow it belongs to. A callback
    /// of a conversation in progress goes to the step that waits for it (found by the call's
    /// CallSid, or by the callGuid of an outbound call); that step ends and the flow goes on, on
    /// this thread, until a call step waits again and leaves the answer for the provider
    /// (CurrentResponse). A new call starts a flow: the one named, else the handler's flow for the
    /// SIP domain or for the number called.
    /// </summary>
    public static class HandleCalls
    {
        private static Log log = new Log("Telephony");

        /// <summary>The name of the call data input of outbound SIP call flows.</summary>
        private const string SIP_CALL_DATA = "Call Start Data";

        [ThreadStatic]
        private static AbstractTelephonyRequestType currentRequest;

        [ThreadStatic]
        private static AbstractTelephonyResponseType currentResponse;

        /// <summary>The callback being handled on this thread.</summary>
        internal static AbstractTelephonyRequestType CurrentRequest
        {
            get { return currentRequest; }
        }

        /// <summary>The answer for the provider that the last call step set on this thread.</summary>
        internal static AbstractTelephonyResponseType CurrentResponse
        {
            get { return currentResponse; }
            set { currentResponse = value; }
        }

        public static AbstractTelephonyResponseType HandleCallInteraction(AbstractTelephonyRequestType request)
        {
            return HandleCallInteraction(request, null, null);
        }

        /// <summary>
        /// Handles a call's callback. flowToRun is the flow to start for a new call (a callback
        /// may carry other values there, such as "recording"); callGuid names an outbound call.
        /// Returns the answer for the provider, or null when no flow takes the callback.
        /// </summary>
        public static AbstractTelephonyResponseType HandleCallInteraction(AbstractTelephonyRequestType request, string flowToRun, string callGuid)
        {
            AbstractTelephonyRequestType previousRequest = currentRequest;
            AbstractTelephonyResponseType previousResponse = currentResponse;
            currentRequest = request;
            currentResponse = null;
            try
            {
                if (request is CallEnd)
                {
                    log.Debug("Call {0} ended", request.CallSid);
                    Conversations.Remove(request.CallSid);
                    Conversations.Remove(callGuid);
                    return null;
                }

                ConversationData conversation = WaitingConversation(request.CallSid) ?? WaitingConversation(callGuid);
                if (conversation != null)
                {
                    conversation.LastDateTime = DateUtilities.Now();
                    RunOn(conversation.FlowTrackingId, () => Reply(conversation, request));
                    return currentResponse;
                }

                string flowId = FlowToStart(request, flowToRun);
                if (flowId == null)
                {
                    log.Debug("No flow takes the callback of call {0}", request.CallSid);
                    return null;
                }
                string input = string.IsNullOrEmpty(request.SipDomain) || flowId == flowToRun ? TelephonyFolderBehavior.IVR_INPUT_DATA_NAME : SIP_CALL_DATA;
                Start(flowId, new DataPair(input, request));
                return currentResponse;
            }
            finally
            {
                currentRequest = previousRequest;
                currentResponse = previousResponse;
            }
        }

        /// <summary>
        /// Handles an incoming text message: the step that waits for a message from that number
        /// gets it; else the SMS flow of the number's handler runs with it, and its "Result", if
        /// it completes with one, is the reply.
        /// </summary>
        public static SMSResponse HandleSMS(SMSRequest request)
        {
            SMSResponse response = new SMSResponse() { From = request.To, To = request.From };
            ConversationData conversation = WaitingConversation(request.From) ?? WaitingConversation(TogglePlus(request.From));
            if (conversation != null)
            {
                conversation.LastDateTime = DateUtilities.Now();
                RunOn(conversation.FlowTrackingId, () => Reply(conversation, request));
                return response;
            }

            string flowId = TelephonyService.Instance.GetSmsFlowIDForNumber(new SystemUserContext(), request.To);
            if (flowId == null)
            {
                log.Debug("No SMS flow for number {0}", request.To);
                return response;
            }
            PrimaryFlowTrackingData run = Start(flowId, new DataPair(TelephonyFolderBehavior.SMS_INPUT_DATA_NAME, request));
            FlowCompletedInstruction completed = run.GetLastInstruction() as FlowCompletedInstruction;
            string reply = completed == null ? null : DataPair.GetValue<object>(completed.ResultData, "Result") as string;
            if (!string.IsNullOrEmpty(reply))
                response.Messages = new[] { reply };
            return response;
        }

        private static string TogglePlus(string number)
        {
            if (string.IsNullOrEmpty(number))
                return null;
            return number.StartsWith("+") ? number.Substring(1) : "+" + number;
        }

        /// <summary>The conversation under the key, if its step still waits in its flow.</summary>
        private static ConversationData WaitingConversation(string key)
        {
            ConversationData conversation = Conversations.Get(key);
            return conversation != null && WaitingStep(conversation) != null ? conversation : null;
        }

        private static ICallbackHandlerStep WaitingStep(ConversationData conversation)
        {
            AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(conversation.FlowTrackingId);
            RunningStepData step = tracking == null ? null : tracking.GetCurrentSteps().FirstOrDefault(s => s.StepTrackingId == conversation.StepTrackingId);
            return step == null ? null : ((FlowStep)step.GetFlowStep(false)).WrappedStep as ICallbackHandlerStep;
        }

        /// <summary>
        /// Gives the callback to the waiting step. A caller who did not answer ends a step that
        /// has a no-response path on it, with the no-response data and the attempt count.
        /// </summary>
        private static void Reply(ConversationData conversation, AbstractTelephonyRequestType request)
        {
            ICallbackHandlerStep step = WaitingStep(conversation);
            NoResponse noResponse = request as NoResponse;
            BaseCallStep callStep = step as BaseCallStep;
            if (noResponse != null && callStep != null && callStep.OutcomeScenarios.Any(o => o.ExitPointName == BaseCallStep.NO_RESPONSE_PATH))
            {
                ResultData result = new ResultData(BaseCallStep.NO_RESPONSE_PATH);
                result.Data[BaseCallStep.NO_RESPONSE_DATA] = noResponse;
                result.Data[BaseCallStep.NO_RESPONSE_ATTEMPT_DATA] = noResponse.Attempts + 1;
                FlowEngine.GetEngine(conversation.FlowTrackingId).Done(conversation.FlowTrackingId, conversation.StepTrackingId, result);
            }
            else
            {
                step.HandleResponseFromCaller(conversation.FlowTrackingId, conversation.StepTrackingId, request);
            }
        }

        private static string FlowToStart(AbstractTelephonyRequestType request, string flowToRun)
        {
            if (!(request is CallInitiated))
                return null;
            if (!string.IsNullOrEmpty(flowToRun) && FlowEngine.GetFlow(flowToRun) != null)
                return flowToRun;
            if (!string.IsNullOrEmpty(request.SipDomain))
                return TelephonyService.Instance.GetFlowIDForSIPDomain(new SystemUserContext(), request.SipDomain);
            return string.IsNullOrEmpty(request.To) ? null : TelephonyService.Instance.GetIvrFlowIDForNumber(new SystemUserContext(), request.To);
        }

        private static PrimaryFlowTrackingData Start(string flowId, DataPair input)
        {
            Flow flow = FlowEngine.GetFlow(flowId);
            if (flow == null)
                throw new ArgumentException("No flow with id " + flowId);
            log.Debug("Starting flow {0} for call {1}", flowId, currentRequest == null ? null : currentRequest.CallSid);
            PrimaryFlowTrackingData run = FlowEngine.Start(flow, new FlowStateData(new[] { input }), false, null);
            ThrowIfFailed(run.GetLastInstruction());
            return run;
        }

        /// <summary>Runs the action on the flow run and throws the error that ended the run there, if one did.</summary>
        private static void RunOn(string flowTrackingId, Action action)
        {
            AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(flowTrackingId);
            FlowExecutionStateInstruction before = tracking.GetLastInstruction();
            action();
            FlowExecutionStateInstruction after = tracking.GetLastInstruction();
            if (after != before)
                ThrowIfFailed(after);
        }

        private static void ThrowIfFailed(FlowExecutionStateInstruction instruction)
        {
            ExceptionResultInstruction error = instruction as ExceptionResultInstruction;
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error.ExceptionValue).Throw();
        }
    }
}
