using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;

namespace Decisions.FlowSets
{
    /// <summary>
    /// Base class for RuleSet behaviors.
    /// </summary>
    public class FlowSetPassthroughFlowBehavior : FlowSetFlowBehavior
    {
        public override bool ConstrainFlowOutputs => true;


        /// <summary>
        /// Default a passthrough rule set to have a single Done output.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override OutcomeScenarioData[] GetDefaultOutputs(Flow f)
        {
            FlowSetTemplateFolderData data = RuleSetUtility.GetDataForFlow(f);
            // Passthrough always yields exactly one outcome, "Done", whatever the template holds.
            var doneScenario = new OutcomeScenarioData("Done");            

            // copy flow inputs as well - we copy them to the rule set flow inputs above, so
            // the original rule/flow can accept them
            if (data.FlowInputs != null)
            {
                // Each template flow input is echoed as an output of Done, so values pass through
                // unchanged; a null input list adds none.
                Array.ForEach(data.FlowInputs,
                    fi => doneScenario.AddOutputData( fi.ToDataDescription() )
            );
            }

            if( data.RuleOutputType != null )
            { 
                // The "ResultData" name matches the one used by the data return rule behaviour.
                doneScenario.AddOutputData(new DataDescription(data.RuleOutputType, "ResultData"));
            }
            return new OutcomeScenarioData[] { doneScenario };
        }
    }
}
