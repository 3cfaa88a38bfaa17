/*
 * Abstract base for flow steps that read an HL7 message and produce one segment. The chosen
 * segment is stored as a name and exposed as the HL7Segment property. From it the step derives a
 * single Done outcome, typed to the matching segment class when StepUtils resolves one. Subclasses
 * supply Run and may replace the outcomes. The input is always one AbstractMessage named "HL7
 * Message".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;

using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor;


namespace WelriFen.FlowSteps
{
    [Writable]
    public abstract class BaseSegmentStep : BaseFlowAwareStep, IDataConsumer, ISyncStep
    {
        public static string DONE = "Done";
        public const string INPUT_HL7_MESSAGE = "HL7 Message";
        public const string OUTPUT_SEGMENT_DATA = "Segment";

        public abstract ResultData Run(StepStartData data);

        /// <summary>
        /// The segment choice is persisted as its enum name; OutputSegment converts it both ways.
        /// </summary>
        [WritableValue]
        private string outputSegmentName;

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();

                // When the configured segment maps to no type, the Done outcome is declared
                // without output data.
                Type masterType = StepUtils.GetSegmentType(OutputSegment);

                if (masterType != null)
                    scenarios.Add(
                        new OutcomeScenarioData(
                            DONE,
                            new DataDescription(new DecisionsNativeType(masterType), OUTPUT_SEGMENT_DATA)));
                else
                    scenarios.Add(new OutcomeScenarioData(DONE));

                return scenarios.ToArray();
            }
        }
        [PropertyClassification("Configuration")]
        public HL7Segment OutputSegment
        {
            get {
                // An unset or unrecognised stored name leaves x at the enum's zero value instead
                // of throwing.
                Enum.TryParse(outputSegmentName, out HL7Segment x);
                return x;
            }
            set { 
                outputSegmentName = value.ToString();
                // Raising OutcomeScenarios as well makes the designer refresh the outputs, which
                // depend on the segment.
                OnPropertyChanged("OutputSegment");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        public virtual DataDescription[] InputData
        {
            get
            {
                DataDescription[] inputData = new DataDescription[1];

                inputData[0] = new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), INPUT_HL7_MESSAGE);

                return inputData;

            }
        }
    }
}
