/*
 * Declares a single "Result" outcome with a boolean has_message and takes an Envelope as input.
 * Run reads no input and always returns true. OutputMessage is stored and raises change notices,
 * but neither the outcome list nor Run uses it.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using System.Collections.Generic;
using System.Linq;
namespace WelriFen.FlowSteps {
    [AutoRegisterStep("Has Message", "message_envelope", typeof(Envelope), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class HasMessage : BaseFlowAwareStep, ISyncStep, IDataConsumer {
        [WritableValue]
        private HL7Message outputMessage;

        // Builds a fresh list on each read and never depends on OutputMessage, so the change
        // notice for OutcomeScenarios yields the same single outcome.
        public override OutcomeScenarioData[] OutcomeScenarios {
            get {
                List<OutcomeScenarioData> outcomeScenarios = new List<OutcomeScenarioData>();
                outcomeScenarios.Add(new OutcomeScenarioData("Result", new List<DataDescription>() { new DataDescription(new DecisionsNativeType(typeof(bool)), "has_message") }.ToArray()));

                return outcomeScenarios.ToArray();
            }
        }

        public HL7Message OutputMessage {
            get { return this.outputMessage; }
            set {
                this.outputMessage = value;
                OnPropertyChanged(nameof(OutputMessage));
                // Asks the designer to reread OutcomeScenarios, which always rebuilds the same
                // single outcome.
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public ResultData Run(StepStartData data) {
            // The input is not examined, so a null or empty envelope also gives true.
            return new ResultData("Result", new Dictionary<string, object>() { { "has_message", true } });
        }

        public DataDescription[] InputData => new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(Envelope)), "message_envelope") };
    }
}
