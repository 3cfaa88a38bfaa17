/*
 * Two loop steps hand out the messages of an Envelope one per call. Each Run reads a position
 * counter from the top flow's execution data, advances it, and returns the message at that
 * position through an outcome. The flow routes back into the same step to get the next message.
 * When the counter reaches MessageCount, or the envelope is null, the counter is removed and Done
 * is returned, so a later pass starts again at zero. The first step sorts messages by configured
 * type into outcomes; the second sends every message out on Next Message.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using FenveLix;

namespace WelriFen.FlowSteps
{
    /// <summary>
    /// Sends each message to an outcome named after its runtime type name when that name matches a
    /// configured HL7Message value. Any other message goes to Other Message, which carries only its
    /// type name.
    /// </summary>
    [WritableAttribute, AutoRegisterStep("For Each Message", "Message Envelope", typeof(Envelope), false, new string[] { "HL7", "Processing Steps" })]
    public class ForEachMessageInEnvelope : BaseFlowAwareStep, ISyncStep, IDataConsumer, IDataProducer
    {
        private const string INPUT_MESSAGE_ENVELOPE = "Message Envelope";
        public static string OTHER_MESSAGE = "Other Message";
        public static string DONE = "Done";

        private const string OUTPUT_MESSAGE_DATA = "Message Data";

        // Rebuilt from OutputMessageTypes on every read. There is one outcome per configured value
        // whose StepUtils.GetMessageType result is non-null, then Other Message, then Done. A
        // value with no resolvable type gets no outcome of its own.
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
                if (_outputMessages != null)
                {
                    foreach (HL7Message messageType in _outputMessages)
                    {
                        Type outputMsgType = StepUtils.GetMessageType(messageType);
                        if (outputMsgType != null)
                        {
                            // Run names the outcome after the matched enum text and keys the data
                            // by the message's runtime type name plus " Message Data". Its output
                            // lines up with this declared data only when outputMsgType.Name equals
                            // that runtime name.
                            scenarios.Add(new OutcomeScenarioData(messageType.ToString(), new DataDescription(new DecisionsNativeType(outputMsgType), outputMsgType.Name + " " + OUTPUT_MESSAGE_DATA)));
                        }
                    }
                }
                scenarios.Add(new OutcomeScenarioData(OTHER_MESSAGE, new DataDescription(new DecisionsNativeType(typeof(string)), "Message Type")));
                scenarios.Add(new OutcomeScenarioData(DONE));
                return scenarios.ToArray();
            }
        }

        // Persisted with the step. It starts as an empty array so that OutcomeScenarios and
        // IsDesiredType can loop over it before anything is configured.
        [WritableValue]
        private HL7Message[] _outputMessages = new HL7Message[0];

        [PropertyClassification("Configuration")]
        public HL7Message[] OutputMessageTypes
        {
            get
            {
                return _outputMessages;
            }

            set
            {
                _outputMessages = value;
                OnPropertyChanged(nameof(OutputMessageTypes));
                // Outcomes are derived from this array, so the designer is told to rebuild them as
                // well.
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public ResultData Run(StepStartData data)
        {
            PrimaryFlowTrackingData flowTrackingData = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int index;
            // The step id joined with the tracking id gives each flow run and each step its own
            // counter in the shared top-level tracking data.
            string propName = FlowStep.Id + data.FlowTrackingID;
            var execdata = flowTrackingData.GetExecutionData(propName);
            // No stored value means a fresh pass starting at 0. Otherwise the stored value plus 1
            // is used. Example: a 3-message envelope yields indexes 0, 1 and 2 on three calls; the
            // fourth call gets 3, which is not below MessageCount, so Done is returned.
            if (execdata == null)
            {
                index = 0;
                flowTrackingData.SetExecutionData(propName, index);
            }
            else
            {
                index = (int)execdata;
                ++index;
                flowTrackingData.SetExecutionData(propName, index);
            }
            // The cast throws if the input holds anything other than an Envelope. A null input
            // takes the Done branch.
            Envelope envelope = (Envelope)data.Data[INPUT_MESSAGE_ENVELOPE];
            if (envelope != null)
            {

                if (envelope.MessageCount > index)
                {
                    // The runtime class name picks both the outcome and the output key.
                    string messageType = envelope.HL7Messages[index].GetType().Name;
                    Dictionary<string, object> outputs = new Dictionary<string, object>();
                    if (IsDesiredType(messageType))
                    {
                        outputs[messageType + " " + OUTPUT_MESSAGE_DATA] = envelope.HL7Messages[index];
                        return new ResultData(messageType, outputs);
                    }
                    else
                    {
                        outputs["Message Type"] = messageType;
                        return new ResultData(OTHER_MESSAGE, outputs);
                    }
                }
                else
                {
                    // Removing the counter resets the loop, so the next time the step is reached
                    // it begins again at the first message.
                    flowTrackingData.RemoveExecutionData(propName);
                    return new ResultData("Done");
                }
            }
            else
            {
                flowTrackingData.RemoveExecutionData(propName);
                return new ResultData("Done");
            }
            

        }

        // Exact, case-sensitive comparison of the type name with each configured value's text.
        // Returns false when nothing is configured.
        private bool IsDesiredType(string messageType)
        {
            foreach (HL7Message item in OutputMessageTypes)
            {
                if(messageType == item.ToString())
                    return true;
            }
            return false;
        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(Envelope)), INPUT_MESSAGE_ENVELOPE),
                };
            }
        }

    }

    /// <summary>
    /// Uses the same counter loop as the typed step, but every message goes out on Next Message as
    /// AbstractMessage, with no type filter.
    /// </summary>
    [WritableAttribute, AutoRegisterStep("For Each Abstract Message", "Message Envelope", typeof(Envelope), false, new string[] { "HL7", "Processing Steps" })]
    public class ForEachAbstractMessageInEnvelope : BaseFlowAwareStep, ISyncStep, IDataConsumer, IDataProducer
    {
        private const string INPUT_MESSAGE_ENVELOPE = "Message Envelope";
        public static string DONE = "Done";

        private const string OUTPUT_MESSAGE_DATA = "Message Data";

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
                scenarios.Add(new OutcomeScenarioData("Next Message", new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), OUTPUT_MESSAGE_DATA)));
                scenarios.Add(new OutcomeScenarioData(DONE));
                return scenarios.ToArray();
            }
        }

        public ResultData Run(StepStartData data)
        {
            PrimaryFlowTrackingData flowTrackingData = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            int index;
            string propName = FlowStep.Id + data.FlowTrackingID;
            var execdata = flowTrackingData.GetExecutionData(propName);
            if (execdata == null)
            {
                index = 0;
                flowTrackingData.SetExecutionData(propName, index);
            }
            else
            {
                index = (int)execdata;
                ++index;
                flowTrackingData.SetExecutionData(propName, index);
            }
            Envelope envelope = (Envelope)data.Data[INPUT_MESSAGE_ENVELOPE];

            if (envelope != null)
            {
                if (envelope.MessageCount > index)
                {
                    Dictionary<string, object> outputs = new Dictionary<string, object>();
                    outputs[OUTPUT_MESSAGE_DATA] = envelope.HL7Messages[index];
                    return new ResultData("Next Message", outputs);
                }
                else
                {
                    // At the end of the envelope the counter is cleared, as in the typed step, so
                    // the loop can run again.
                    flowTrackingData.RemoveExecutionData(propName);
                    return new ResultData("Done");
                }
            }
            else
            {
                flowTrackingData.RemoveExecutionData(propName);
                return new ResultData("Done");
            }

        }

        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(Envelope)), INPUT_MESSAGE_ENVELOPE),
                };
            }
        }

    }
}
