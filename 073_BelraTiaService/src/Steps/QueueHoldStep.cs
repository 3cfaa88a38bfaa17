/*
 * Places the current call into a named call queue when the step starts, and keeps the step open
 * until a caller response with status "agent-available" arrives. It then finishes the step through
 * the Agent Available exit. Any other response goes to the base handling. The step's exits are the
 * base exits minus the no-response one, plus Agent Available. Its inputs put the queue name ahead
 * of the base inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;

namespace BelraTia.Service.Steps
{
    [Writable]
    [AutoRegisterStep("Queue Hold Step", "Integration", "Twilio", "Phone")]
    public class QueueHoldStep : RequestIVRStep
    {
        /// <summary>
        /// Exit name shared by the outcome list and the Done call, so both must stay identical.
        /// </summary>
        internal const string AGENT_AVAILABLE_PATH = "Agent Available";
		private const string INPUT_QUEUE_NAME = "Call Queue";
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> outcomes = new List<OutcomeScenarioData>();
                foreach (OutcomeScenarioData outcome in base.OutcomeScenarios)
                {
                    // The base no-response exit is dropped, in line with OverrideGatherIVRSettings
                    // suppressing no-response.
                    if (outcome.ExitPointName.Equals(NO_RESPONSE_PATH)) continue;
                    outcomes.Add(outcome);
                }
                outcomes.Add(new OutcomeScenarioData(AGENT_AVAILABLE_PATH));
                return outcomes.ToArray();
            }
        }
        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> inputDataDescriptions = new List<DataDescription>();
                inputDataDescriptions.Add(new DataDescription(typeof(string), INPUT_QUEUE_NAME));
                inputDataDescriptions.AddRange(base.InputData);
                return inputDataDescriptions.ToArray();
            }
        }

        public override void Start(StepStartData data)
        {
            log.Debug("Step start");
            base.Start(data);

            // A queue input that is not a string is passed on as null.
            CallQueue.CallQueue.AddCallToQueue((data[INPUT_QUEUE_NAME] as string), CurrentRequest.CallSid);
        }

        public override void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
        {
            // The match is exact and case-sensitive, so only the literal status "agent-available"
            // reaches the Agent Available exit.
            if (response.CallStatus == "agent-available")
            {
                FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(AGENT_AVAILABLE_PATH));
            }
            else
            {
                base.HandleResponseFromCaller(flowTrackingID, stepTrackingID, response);
            }
        }
        public override void OverrideGatherIVRSettings(GatherIVR currentResponse)
        {
            // The base override is not called, so suppressing no-response is the only change made
            // to the gather settings.
            currentResponse.SupressNoResponse(true);
        }
        Log log = new Log("Telephony");
    }
}
