/*
 * Flow step that writes a text value into the running flow's data, either as a whole entry or at a
 * path inside one. The target is not taken from an input value. Run looks up how "Property to Set"
 * was mapped, uses the data path chosen in the select-value editor and writes the "New Value for
 * Property" input there.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Properties.Attributes;

namespace WelriFen.FlowSteps
{
    [TorveNor.ValidationRules]
    [Writable]
    [AutoRegisterStep("Set Text Value in Data", "New Value for Property", typeof(string), false, "Data", "Text", OldCategory = new[] { "Data" })]
    public class SetDataStep : BaseFlowAwareStep, ISyncStep, IDataProducer, IDataConsumer
    {
        [TorveNor.Design.Properties.PropertyClassification(new string[] { "Input Data" }, 1)]
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] {
                    new DataDescription(new DecisionsNativeType( typeof(string)), "Property to Set") { EditorAttribute= new SelectValueOnlyEditorAttribute()},
					new DataDescription(new DecisionsNativeType( typeof(String)), "New Value for Property")
                };
            }
        }
        
        public ResultData Run(StepStartData data)
        {
            // Works on the live state of this flow run, found through its tracking id, so later
            // steps see the writes.
            FlowStateData allData = FlowEngine.GetFlowTrackingData(data.FlowTrackingID).GetFlowStateData();

            // With no input mappings nothing is written, and the step still ends with Done.
            if (FlowStep.InputMapping != null && FlowStep.InputMapping.Length > 0 )
            {
                foreach (IInputMapping inputMapping in FlowStep.InputMapping)
                {
                    if (inputMapping.InputDataName == "Property to Set")
                    {
     
                        // Only select-value mappings carry a path; any other mapping kind for this
                        // input is ignored.
                        if (inputMapping is SelectValueInputMapping)
                        {
                            string dataPath = ((SelectValueInputMapping)inputMapping).DataPath;
                            // A path with no dot names a flow data entry, which is set directly.
                            // Otherwise the first part names the
                            // flow data entry and the rest is the path inside it. Example:
                            // "Patient.Address.City" gives entry "Patient" and inner path
                            // "Address.City", taken from index 7 + 1 = 8.
                            String[] splitPath = dataPath.Split(new[] { '.' });
                            if (splitPath.Length == 1)
                            {
                                // Replaces or adds the top-level entry with the new value.
                                allData[dataPath] = data.Data["New Value for Property"];
                            }
                            else
                            {
                                dataPath = dataPath.Substring(splitPath[0].Length + 1);
                                // DataUtilities.SetValue walks the remaining path inside the
                                // entry's object and assigns the value there.
                                DataUtilities.SetValue(allData[splitPath[0]], dataPath, data.Data["New Value for Property"]);
                            }
                        }
                    }
                }
            }

            return new ResultData("Done");
        }
				
		// Single outcome, matching the Done result that Run returns.
		public override OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { new OutcomeScenarioData("Done") };

    }

}
