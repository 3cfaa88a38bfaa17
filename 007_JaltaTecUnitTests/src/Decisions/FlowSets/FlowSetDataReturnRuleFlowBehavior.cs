using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;

namespace Decisions.FlowSets
{
    /// <summary>
    /// Base class for RuleSet behaviors.
    /// </summary>
    public class FlowSetDataReturnRuleFlowBehavior : FlowSetFlowBehavior
    {
        public override bool ConstrainFlowOutputs => true;


        /// <summary>
        /// Default a data return rule to either a Done/ResultData output or a plain Done output depending on 
        /// if a type of data is being returned.
        /// </summary>
        public override OutcomeScenarioData[] GetDefaultOutputs(Flow f)
        {
            FlowSetTemplateFolderData data = RuleSetUtility.GetDataForFlow(f);
            // With no RuleOutputType, Done carries no data; otherwise it carries a single
            // "ResultData" of that type. Unlike passthrough, template inputs are not echoed.
            if (data.RuleOutputType != null)
            { 
                return new OutcomeScenarioData[] { new OutcomeScenarioData("Done", new DataDescription[] { new DataDescription(data.RuleOutputType, "ResultData") }) };
            } else return new OutcomeScenarioData[] { new OutcomeScenarioData("Done") };
        }
    }
}
