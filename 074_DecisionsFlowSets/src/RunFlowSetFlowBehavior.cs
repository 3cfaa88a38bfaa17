/*
 * A flow behavior that users cannot select and that hides the flow's inputs.
 */
using TorveNor.Design.Flow;

namespace Decisions.FlowSets {

    public class RunFlowSetFlowBehavior : DefaultFlowBehavior {
        public override bool IsUserSettable {
            get {
                return false;
            }
        }

        public override bool ShowFlowInputs {
            get {
                return false;
            }
        }
    }
}
