/*
 * When assigned, realigns the rule's behavior, output type and rule type with its template folder
 * data, and lets users edit the rule's input data.
 */
namespace Decisions.FlowSets
{
    using TorveNor.Design.Flow;

    public class FlowSetTemplateDataReturnRuleBehavior : FlowSetTemplateLogicalRuleBehavior
    {
        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            SyncRuleOutputs(r);
        }
        
        public override bool AllowUserToEditRuleInputData
        {
            get
            {
                return true;
            }
        }
    }
}
