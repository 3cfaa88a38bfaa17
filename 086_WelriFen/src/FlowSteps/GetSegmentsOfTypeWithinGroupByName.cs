/*
 * Same reflection-based segment lookup as GetSegmentsOfTypeWithinGroup, with an added GroupName
 * setting picked from a dropdown of HL7Group names. Run compares each public property's declared
 * type name with OutputSegment's name and returns every match under "Done", or "Not Found" for a
 * missing message. GroupName is stored and raises change notices, but Run does not read it.
 * OutputSegment's setter only stores the value, so the outcome list is rebuilt only through the
 * GroupName setter.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Utilities.validation;
using TorveNor.Utilities.validation.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WelriFen.FlowSteps {
    [AutoRegisterStep("Get Segments In Group By Name", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class GetSegmentsOfTypeWithinGroupByName : BaseFlowAwareStep, IDataConsumer, ISyncStep {
        [WritableValue]
        private HL7Segment outputSegment;

        [WritableValue]
        private string groupName;

        public const string INPUT_MESSAGE = "HL7 Message";
        public const string OUTPUT_SEGMENT_LIST = "Segment List";
      
        [PropertyHidden]
        public string[] AllGroups => Enum.GetNames(typeof(HL7Group));

        [PropertyClassification(new string[] { "Configuration" })]
        [SelectStringEditorAttribute("AllGroups", SelectStringEditorType.DropdownList, true)]
        [EmptyStringRule]
        public string GroupName {
            get { return this.groupName; }
            set {
                this.groupName = value;
                OnPropertyChanged(nameof(GroupName));
                // Signals a rebuild of the outcome list, which in turn rereads OutputSegment.
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios {
            get {
                List<OutcomeScenarioData> outcomeScenarios = new List<OutcomeScenarioData>();

                // The outcome's output type comes only from OutputSegment; without a resolved
                // class, "Done" carries no declared data.
                Type outputType = StepUtils.GetSegmentType(OutputSegment);
                if (outputType != null) {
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
            // Stores only, with no change notice, unlike GroupName's setter.
            set {
                this.outputSegment = value;
            }
        }

        // Outcome name shared by OutcomeScenarios and Run.
        public static string DONE = "Done";

        public ResultData Run(StepStartData data) {
            // Check what was found:
            var MESSAGE = (data.Data as IDictionary<string, object>)[INPUT_MESSAGE] as AbstractMessage;
            List<AbstractSegment> foundSegments = new List<AbstractSegment>();

            // A null input, or one that isn't an AbstractMessage, goes to "Not Found".
            if (MESSAGE != null) {
                // Get all segment "groups" that match. Add all matches to list.
                foreach (PropertyInfo segment in MESSAGE.GetType().GetProperties()) {
                    // Matches on the name of the property's declared type, and ignores GroupName.
                    if (segment.PropertyType.Name == OutputSegment.ToString()) {
                        // A matching property that holds null adds a null entry.
                        foundSegments.Add((AbstractSegment)segment.GetValue(MESSAGE));
                    }
                }

                // No match still gives "Done" with an empty array.
                return new ResultData(DONE, new Dictionary<string, object>() { { OUTPUT_SEGMENT_LIST, foundSegments.ToArray() } });
            }

            return new ResultData("Not Found");
        }

        public DataDescription[] InputData => new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_MESSAGE) };

    }
}
