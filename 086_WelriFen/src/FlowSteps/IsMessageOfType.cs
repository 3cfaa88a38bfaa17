/*
 * Routes a parsed message to one outcome per configured message type, or to "Other Message". In
 * the designer, each OutputMessages value that StepUtils.GetMessageType resolves to a class gets
 * an outcome named after the enum value, carrying the message as message_data; changing the list
 * raises notices so these outcomes are rebuilt. Run checks the configured types in list order with
 * IsInstanceOfType, so when one type derives from another, the first one listed wins.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;

namespace WelriFen.FlowSteps {
    [AutoRegisterStep("Is Message Of Type", "message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class IsMessageOfType : BaseFlowAwareStep, ISyncStep, IDataConsumer {
        // Starts empty, so a new step offers only the "Other Message" outcome.
        [WritableValue]
        private HL7Message[] _outputMessages = new HL7Message[] { };
        public static string OTHER_MESSAGE = "Other Message";

        public override OutcomeScenarioData[] OutcomeScenarios {
            get {
                List<OutcomeScenarioData> outcomeScenarios = new List<OutcomeScenarioData>();
                foreach (HL7Message messageType in _outputMessages) {
                    // Find the message class for this message type
                    Type subtype = StepUtils.GetMessageType(messageType);
                    // Values with no resolved class get no outcome here, and Run skips them in the
                    // same way.
                    if (subtype != null) {
                        // The outcome name is the enum's ToString, the same string Run returns, so
                        // the two match.
                        outcomeScenarios.Add(new OutcomeScenarioData(messageType.ToString(), new DataDescription(new DecisionsNativeType(subtype), "message_data")));
                    }
                }

                // Add an outcome for any other message type:
                outcomeScenarios.Add(new OutcomeScenarioData(OTHER_MESSAGE, new DataDescription(new DecisionsNativeType(typeof(string)), "message_type")));

                return outcomeScenarios.ToArray();
            }
        }

        [PropertyClassification(new string[] { "Configuration" })]
        [EnumList(typeof(HL7Message))]
        public HL7Message[] OutputMessages {
            get { return _outputMessages; }
            set {
                this._outputMessages = value;
                OnPropertyChanged(nameof(OutputMessages));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public ResultData Run(StepStartData data) {
            // A missing or non-message input becomes null; IsInstanceOfType(null) is false, so it
            // reaches "Other Message".
            AbstractMessage message = data["message"] as AbstractMessage;
            // The first configured type the message is of gives the outcome; any other message
            // leaves through "Other Message" with its type name.
            foreach (HL7Message messageType in _outputMessages) {
                Type subtype = StepUtils.GetMessageType(messageType);
                if (subtype != null && subtype.IsInstanceOfType(message)) {
                    return new ResultData(messageType.ToString(), new Dictionary<string, object> { { "message_data", message } });
                }
            }
            // Reports the runtime class name, or null when there was no message.
            return new ResultData(OTHER_MESSAGE, new Dictionary<string, object> { { "message_type", message == null ? null : message.GetType().Name } });
        }

        public DataDescription[] InputData => new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), "message") };
    }
}
