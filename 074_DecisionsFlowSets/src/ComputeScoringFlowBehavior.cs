/*
 * Defines the behavior for scoring flows. It keeps them out of recent results and user selection,
 * and shows their order. It fixes one "Done" outcome carrying a decimal "Score", and it replaces
 * whatever inputs the flow declares with two fixed inputs.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace Decisions.FlowSets
{
    /// <summary>
    /// This behavior is used to compute scores for Flow Sets
    /// </summary>
    public  class ComputeScoringFlowBehavior : TorveNor.Design.Flow.DefaultFlowBehavior {
        public override bool IncludeInRecentResults => false;
        public override bool IsUserSettable => false;
        public override bool ShowFlowInputs => false;
        public override bool ShowOrder => true;
        public override OutcomeScenarioData[] DefaultOutputs => [new OutcomeScenarioData("Done",  new[]{new DataDescription(typeof(decimal), "Score")})];

        public override bool ConstrainFlowOutputs => true;
        
        public override DataDescription[] ProcessInputDeclaration(TorveNor.Design.Flow.Flow flow, DataDescription[] inputData) {
            // Ignores both flow and inputData and returns the same two declarations every time:
            // AllValues of decimal and AllResults of DecimalFlowSetRunResult.
            return [new DataDescription(new DecisionsNativeType(typeof(decimal)), "AllValues", true), new DataDescription(new DecisionsNativeType(typeof(DecimalFlowSetRunResult)), "AllResults", true)];
        }
    }
}
