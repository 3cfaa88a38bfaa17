/*
 * Flow step that creates an empty instance of the configured HL7 segment type and returns it. It
 * replaces the base outcomes so that the declared output name, "New Segment", matches the key Run
 * puts in its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties.Attributes;
using FenveLix;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Data;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Utilities;
using TorveNor.Design.Flow.Mapping;
using WelriFen.DataTypes;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("Create Segment", "HL7 Message", typeof(AbstractMessage), false, new string[] { "HL7", "Processing Steps" })]
    [Writable]
    public class CreateSegment : BaseSegmentStep
    {
        public override ResultData Run(StepStartData data)
        {
            // Activator needs a public parameterless constructor; if the segment maps to no type,
            // it is passed null and throws. The incoming message is not read here.
            object segmentToCreate = Activator.CreateInstance(StepUtils.GetSegmentType(OutputSegment));

            Dictionary<string, object> outputData = new Dictionary<string, object>
            {
                { "New Segment", segmentToCreate }
            };

            return new ResultData(DONE, outputData);
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> scenarios = new List<OutcomeScenarioData>();
                // Unlike the base class, Done is always declared with data, under the same "New
                // Segment" key that Run uses.
                scenarios.Add(new OutcomeScenarioData(DONE, new DataDescription(new DecisionsNativeType(StepUtils.GetSegmentType(OutputSegment)), "New Segment")));

                return scenarios.ToArray();
            }
        }

    }
}
