/*
 * Registers the Run Rule Set step under Rules, using RunFlowSetStep's behavior unchanged.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;

namespace Decisions.FlowSets {
    [AutoRegisterStep("Run Rule Set", "Rules")]
    [Writable]
    public class RunRuleSetStep : RunFlowSetStep {
    }
}
