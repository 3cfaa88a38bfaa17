/*
 * Clears the intercepted flag on a stored rule set result when the flow with the given tracking id
 * completes or times out. Run fetches the record keyed by that id, sets IsInterceptedState to
 * false and stores only the is_intercepted_state field.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;

namespace Decisions.FlowSets
{
    public class FlowSetCompleteAction : IFlowExecutionAction
    {
        private string flowTrackingId;

        public string FlowTrackingId { get => flowTrackingId; }

        private static ORM<RuleSetResultData> resultORM = new ORM<RuleSetResultData>();

        public FlowSetCompleteAction(string flowTrackingId) {
            this.flowTrackingId = flowTrackingId;
        }
        public ActionResult Run(ActionType typeOfAction)
        {
            // Timeout and Complete share one path; with no stored record nothing is written, yet
            // Run is still returned. Every other action type returns Done.
            switch (typeOfAction) {
                case ActionType.Timeout:
                case ActionType.Complete:
                    RuleSetResultData resultData = resultORM.Fetch(flowTrackingId);
                    if (resultData is not null) {
                        resultData.IsInterceptedState = false;
                        resultORM.Store(resultData, false, false, "is_intercepted_state");
                    }
                    return ActionResult.Run;
                default:
                    return ActionResult.Done;
            }
        }
    }
}
