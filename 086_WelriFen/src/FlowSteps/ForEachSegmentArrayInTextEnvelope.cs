/*
 * Steps through the messages of a text envelope, one message per run, and returns each one split
 * into segment strings through "Next", then "Done" once none are left. The position is a counter
 * kept in the top flow's tracking data between runs, so the flow is expected to route "Next" back
 * into this step. Each run splits the whole envelope again and picks the message at the stored
 * index. The counter is removed at "Done", so a later pass starts over at the first message.
 */
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;


namespace WelriFen.FlowSteps {
    [Writable]
    [AutoRegisterStep("For Each Segment Array in Envelope", "Message Envelope", typeof(Envelope), false, new string[] { "HL7/Pre Processing" })]
    public class ForEachSegmentArrayInTextEnvelope : BaseFlowAwareStep, ISyncStep, IDataConsumer {
        private const string DONE = "Done";
        private const string INPUT_MESSAGE_ENVELOPE = "Message Envelope";
        private const string OUTPUT_MESSAGE_DATA = "Message Data";

        [WritableValue()]
        private string[] _outputMessages = new string[] { };

        // One shared static instance of the text helpers, used here only to split the envelope and
        // the chosen message.
        private static HL7TextParsingSteps STEPS = new HL7TextParsingSteps();

        public override OutcomeScenarioData[] OutcomeScenarios {
            get {
                List<OutcomeScenarioData> outcomeScenarios = new List<OutcomeScenarioData>();
                outcomeScenarios.Add(new OutcomeScenarioData("Next", new List<DataDescription>() { new DataDescription(new DecisionsNativeType(typeof(string)), OUTPUT_MESSAGE_DATA, true) }.ToArray())); outcomeScenarios.Add(new OutcomeScenarioData(DONE));
                
                return outcomeScenarios.ToArray();
            }
        }

        public ResultData Run(StepStartData data) {
            var tracking = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);

            // The key joins the step id and the tracking id, so two copies of this step, or two
            // runs of the flow, each keep their own counter.
            string executionDataKey = this.FlowStep.Id + data.FlowTrackingID;

            var ex = tracking.GetExecutionData(executionDataKey);


            int current;
            // First run, with no stored counter: start at message 0 and store it.
            if (ex == null) {
                
                current = 0;
                tracking.SetExecutionData(executionDataKey, current);
            }
            else {
                // Later runs: advance the stored index, so the third run reads counter 2 and
                // returns the third message.
                current = (int)ex;
                current++;
                tracking.SetExecutionData(executionDataKey, current);
            }

            // The input envelope is read as plain text and cast directly, so a missing key or a
            // non-string value throws here.
            var envelope = (string)(data.Data as IDictionary<string, object>)[INPUT_MESSAGE_ENVELOPE];
            var messages = STEPS.SplitEnvelopeIntoMessages(envelope);

            // A null split or an index past the last message falls through to "Done", e.g. two
            // messages end on the third run.
            if (messages != null && messages.Length > current) {
                var theMSG = STEPS.SplitMessageIntoSegments(messages[current]);
                return new ResultData("Next", new Dictionary<string, object>() { { OUTPUT_MESSAGE_DATA, theMSG } });
            }

            // Dropping the counter resets the loop, so re-entering the step begins again at
            // message 0.
            tracking.RemoveExecutionData(executionDataKey);
            return new ResultData(DONE);
        }

        public DataDescription[] InputData => new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_MESSAGE_ENVELOPE) };
    }
}
