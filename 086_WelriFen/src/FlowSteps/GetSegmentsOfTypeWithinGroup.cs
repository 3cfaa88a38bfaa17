/*
 * Collects segment values from a parsed message object by reflection: every public property whose
 * declared type name equals the configured OutputSegment's name is read and added to the result
 * list. OutputSegment is set in the designer; its setter raises change notices so the "Done"
 * outcome is rebuilt with the segment class that StepUtils.GetSegmentType resolves for it. Run
 * returns "Done" with the list when the input is a message, and "Not Found" otherwise.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WelriFen.FlowSteps {
    [AutoRegisterStep("Get Segment of Type Within Group", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class GetSegmentsOfTypeWithinGroup : BaseFlowAwareStep, IDataConsumer, ISyncStep {
        [WritableValue]
        private HL7Segment outputSegment;

        public const string INPUT_MESSAGE = "HL7 Message";
        public const string OUTPUT_SEGMENT_LIST = "Segment List";

        public override OutcomeScenarioData[] OutcomeScenarios {
            get {
                List<OutcomeScenarioData> outcomeScenarios = new List<OutcomeScenarioData>();

                // When no segment class is resolved, "Done" is declared without data, although Run
                // still returns the list under OUTPUT_SEGMENT_LIST.
                Type outputType = StepUtils.GetSegmentType(OutputSegment);
                if(outputType != null) {
                    // Add outcome for if it worked, and then continue
                    outcomeScenarios.Add(new OutcomeScenarioData(DONE, new DataDescription(new DecisionsNativeType(outputType), OUTPUT_SEGMENT_LIST, true)));
                }
                else {
                    outcomeScenarios.Add(new OutcomeScenarioData(DONE));
                }

                return outcomeScenarios.ToArray();
            }
            }

        [TorveNor.Design.Properties.PropertyClassification(new string[] { "Configuration" })]
        public HL7Segment OutputSegment {
            get { return this.outputSegment; }
            set {
                this.outputSegment = value;
                OnPropertyChanged(nameof(OutputSegment));
                // The outcome's output type depends on OutputSegment, so the designer is told to
                // read OutcomeScenarios again.
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        // Outcome name used by both OutcomeScenarios and Run; the two must stay equal for the
        // result to follow the declared path.
        public static string DONE = "Done";

        public ResultData Run(StepStartData data) {
            // Check what was found:
            var MESSAGE = (data.Data as IDictionary<string, object>)[INPUT_MESSAGE] as AbstractMessage;
            // The list is filled in property order, as returned by GetProperties.
            List<AbstractSegment> foundSegments = new List<AbstractSegment>();

            if (MESSAGE != null) {
                // Get all segment "groups" that match. Add all matches to list.
                foreach (PropertyInfo segment in MESSAGE.GetType().GetProperties()) {
                    // The comparison uses the name of the property's declared type and calls
                    // ToString on the configured segment.
                    if (segment.PropertyType.Name == OutputSegment.ToString()) {
                        // A matching property that holds null adds a null entry to the list.
                        foundSegments.Add((AbstractSegment)segment.GetValue(MESSAGE));
                    }
                }

                // With no matching property, "Done" still fires, carrying an empty array.
                return new ResultData(DONE, new Dictionary<string, object>() { { OUTPUT_SEGMENT_LIST, foundSegments.ToArray() } });
            }

            // Reached only when the input is null or not an AbstractMessage.
            return new ResultData("Not Found");
        }

        public DataDescription[] InputData => new DataDescription[] { new DataDescription( new DecisionsNativeType(typeof(AbstractMessage)), INPUT_MESSAGE) };

    }
}
