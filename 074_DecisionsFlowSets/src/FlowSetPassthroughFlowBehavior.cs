/*
 * Defines the concrete flow set behaviors, which differ mainly in their default outcome.
 * Passthrough flows return "Done" carrying every template input back plus ResultData. Data-return
 * flows return only ResultData. Change-data flows keep the base defaults. Data extension flows are
 * renamed on assignment and leave outputs unconstrained, and their message says their data becomes
 * inputs for rules and flows in the folder tree.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace Decisions.FlowSets
{
    public class FlowSetPassthroughFlowBehavior : FlowSetFlowBehavior {
        public override bool ConstrainFlowOutputs => true;

        /// <summary>
        /// For example, template inputs Customer and Amount with a rule output type give "Done"
        /// with outputs Customer, Amount and ResultData. Without an output type, only Customer and
        /// Amount are returned.
        /// </summary>
        public override OutcomeScenarioData[] GetDefaultOutputs(Flow f) {
            FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForFlow(f);
            OutcomeScenarioData outcome = new OutcomeScenarioData("Done");
            if (data.FlowInputs != null) {
                System.Array.ForEach(data.FlowInputs, fi => outcome.AddOutputData(fi.ToDataDescription()));
            }
            if (data.RuleOutputType != null) {
                outcome.AddOutputData(new DataDescription(data.RuleOutputType, "ResultData"));
            }
            return [outcome];
        }
    }
    
    /// <summary>
    /// Rule Returns beheavior
    /// </summary>
    public class FlowSetDataReturnRuleFlowBehavior : FlowSetFlowBehavior {
        public override bool ConstrainFlowOutputs => true;

        public override OutcomeScenarioData[] GetDefaultOutputs(Flow f) {
            FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForFlow(f);
            // Without a rule output type, the single "Done" outcome carries no outputs.
            if(data.RuleOutputType != null) {
                return [new OutcomeScenarioData("Done", [new DataDescription(data.RuleOutputType, "ResultData")])];
            }
            return [new OutcomeScenarioData("Done")];
        }
    }
    
    /// <summary>
    /// Meant to change data
    /// </summary>
    public class FlowSetChangeDataFlowBehavior : FlowSetFlowBehavior { }

    /// <summary>
    /// Designed to mark a flow as proving data extensions to this set
    /// </summary>
    public class FlowSetDataExtensionBehavior : FlowSetFlowBehavior {
        public override void OnBehaviorAssigned(Flow f) {
            // Assigning this behavior renames the flow to NAME, overwriting any name it had.
            f.Name = NAME;
            base.OnBehaviorAssigned(f);
        }
        public override bool ConstrainFlowOutputs => false;

        /// <summary>
        /// The name given to a flow when this behavior is assigned.
        /// </summary>
        public static string NAME = "[Set Control] Data Extension Flow";
        public override string GetUserMessage(Flow f) {
            return "Data returned from this flow will be added to inputs for rules/flows in this folder and sub folders";
        }
    }
}
