/*
 * Designer flow step configured with a single HL7Segment that takes one AbstractMessage input
 * named message. It exposes exactly one outcome, Done, and Run returns that outcome.
 */
using WelriFen.DataTypes;
using FenveLix;
using WelriFen.Parser;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("Remove Segment", "HL7", "Processing Steps")]
    [Writable]
    public class RemoveSegment : BaseFlowAwareStep, IDataConsumer, ISyncStep
    {
        /// <summary>
        /// Persisted with the step configuration, and read and written only through the Segment
        /// property.
        /// </summary>
        [WritableValue]
        HL7Segment outputSegment;

        /// <summary>
        /// Outcome name. Run returns the same literal text, so the two must stay equal.
        /// </summary>
        public static String DONE = "Done";

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // The outcome list does not depend on Segment; it is always just Done.
                return (new List<OutcomeScenarioData>()
                {
                    new OutcomeScenarioData(DONE)
                }).ToArray();
            }
        }

        [PropertyClassification("Configuration")]
        public HL7Segment Segment
        {
            get
            {
                return outputSegment;
            }
            set
            {
                outputSegment = value;
                OnPropertyChanged("Segment");
                OnPropertyChanged("OutcomeScenarios");
            }
        }

        public ResultData Run(StepStartData data)
        {
            return new ResultData("Done");
        }

        public DataDescription[] InputData
        {
            get
            {
                return (new List<DataDescription>()
                {
                    new DataDescription(new DecisionsNativeType(typeof(AbstractMessage)), "message")
                }).ToArray();
            }
        }
    }

}
