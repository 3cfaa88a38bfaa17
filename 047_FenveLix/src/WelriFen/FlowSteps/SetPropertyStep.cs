/*
 * Flow step that writes a value into the running flow's own data. Run does not read the Property
 * to Set input value; it inspects how that input was mapped instead. When that input was mapped by
 * selecting a data path, the path names a flow variable and, after its first dot, a member path
 * inside that variable. The New Value for Property input is stored there, in the flow state
 * fetched through the tracking id. Any other kind of mapping is ignored, and the step still ends
 * with Done.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor;
using TorveNor.Data.ORMapper;
using WelriFen.DataTypes;
using WelriFen.Parser;
using FenveLix;

namespace WelriFen.FlowSteps
{
    [AutoRegisterStep("Set Value in Data", "Data")]
    [Writable]
    [ValidationRules]
    public class SetDataStep : BaseFlowAwareStep, ISyncStep
    {
        [PropertyClassification("Input Data")]
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] {
                    new DataDescription(new DecisionsNativeType(typeof(string)), "Property to Set")
                    {
                        // Run only acts when this input arrives as a SelectValueInputMapping,
                        // which carries the DataPath it splits.
                        EditorAttribute = new SelectValueOnlyEditorAttribute()
                    },
                    new DataDescription(new DecisionsNativeType(typeof(string)), "New Value for Property")
                };
            }
        }
        public ResultData Run(StepStartData data)
        {
            // The flow state is looked up from the tracking id, so writes land in the live
            // variables of this flow run.
            AbstractFlowTrackingData trackingData = FlowEngine.GetFlowTrackingData(data.FlowTrackingID);
            FlowStateData flowState = trackingData.GetFlowStateData();

            // Without input mappings nothing is written, and the step still reports Done.
            if (FlowStep.InputMapping != null && FlowStep.InputMapping.Length > 0)
            {
                foreach (IInputMapping im in FlowStep.InputMapping)
                {
                    if (im.InputDataName == "Property to Set")
                    {
                        if (im is SelectValueInputMapping)
                        {
                            SelectValueInputMapping mapping = (SelectValueInputMapping)im;
                            string path = mapping.DataPath;
                            string[] parts = path.Split('.');
                            // A path with no dot names the whole flow variable, which is set directly.
                            if (parts.Length == 1)
                            {
                                flowState[parts[0]] = data.Data["New Value for Property"];
                                continue;
                            }
                            // Worked example: for patient.Name.First, parts[0] is patient and path
                            // becomes Name.First, which DataUtilities.SetValue resolves inside
                            // that variable's current value.
                            path = path.Substring(parts[0].Length + 1);
                            DataUtilities.SetValue(flowState[parts[0]], path, data.Data["New Value for Property"]);
                        }
                    }
                }
            }

            // Done is returned whether or not a value was written.
            return new ResultData("Done");
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] {
                    new OutcomeScenarioData("Done"),
                };
            }
        }
    }
}
