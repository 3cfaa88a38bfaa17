/*
 * Runs stored decision flows by id and checks the champion/challenger values each leaves in its
 * final state. Each public method covers one step kind and calls three helpers in order: A/B
 * output, champion-or-challenger output, and A/B output with challenger. The label it passes only
 * prefixes assertion messages. Every helper fetches the flow with FlowEngine.GetFlow, starts it
 * with an empty FlowStateData and a fresh GUID string, casts LastFlowStateData to
 * KeyValueDictionary and reads NewIsChallenger, NewResult and, in two helpers,
 * NewResult_Challenger. The Set helpers read BoolFlowSetRunResult arrays instead and test only
 * element zero.
 */
using System;

using Decisions.FlowSets;

using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Design.Flow
{
    /// <summary>
    /// The class holds no fields, and each helper run starts from its own new FlowStateData, so no
    /// values carry from one flow run to the next inside this class.
    /// </summary>
    public class ChampionChallengerTests : IUnitTest
    {
        public void RunRuleStepTests()
        {
            // Each id names a stored flow, and the trailing comment gives the output that flow is
            // expected to produce.
            string abFlowId = "55289dc5-d045-11e8-a8e2-08606edaf372"; //Rule A or B Output
            string championChallengerFlowId = "13ff1006-d08c-11e8-a8e2-08606edaf372"; //Rule A or B Output Champion or Challenger
            string abOutChallengerId = "6e114fe0-d08c-11e8-a8e2-08606edaf372"; //Rule A or B Output Challenger or Result
            AorB(abFlowId, "Rule");
            OutputChampionOrChallenger(championChallengerFlowId, "Rule");
            AorBOutputChallenger(abOutChallengerId, "Rule");
        } 
        public void RunMatrixRuleTests()
        {
            string abFlowId = "bca9655a-d116-11e8-a8e2-08606edaf372"; //Matrix A or B Output
            string championChallengerFlowId = "db1bf1fd-d116-11e8-a8e2-08606edaf372"; //Matrix A or B Output Champion or Challenger
            string abOutChallengerId = "bb6ebb9b-d111-11e8-a8e2-08606edaf372"; //Matrix A or B Output Challenger or Result
            AorB(abFlowId, "Matrix");
            OutputChampionOrChallenger(championChallengerFlowId, "Matrix");
            AorBOutputChallenger(abOutChallengerId, "Matrix");
        }
        public void RunTruthTableRuleTests()
        {
            string abFlowId = "3bb62665-d139-11e8-a8e2-08606edaf372"; //Table A or B Output
            string championChallengerFlowId = "2f5087d2-d13a-11e8-a8e2-08606edaf372"; //Table A or B Output Champion or Challenger
            string abOutChallengerId = "1141b3d0-d136-11e8-a8e2-08606edaf372"; //Table A or B Output Challenger or Result
            AorB(abFlowId, "Table");
            OutputChampionOrChallenger(championChallengerFlowId, "Table");
            AorBOutputChallenger(abOutChallengerId, "Table");
        }
        /// <summary>
        /// Rule-set flows store BoolFlowSetRunResult arrays under NewResult and
        /// NewResult_Challenger rather than single booleans, so this group calls the Set helpers
        /// instead of the plain ones.
        /// </summary>
        public void RunRuleSetStep()
        {
            string abFlowId = "fa775a0d-d2cd-11e8-a8e3-08606edaf372"; //RuleSet A or B Output
            string championChallengerFlowId = "adf0ca5e-d2d8-11e8-a8e3-08606edaf372"; //RuleSet A or B Output Champion or Challenger
            string abOutChallengerId = "5f89c198-d148-11e8-a8e2-08606edaf372"; //RuleSet A or B Output Challenger or Result
            SetAorB(abFlowId, "RuleSet");
            SetOutputChampionOrChallenger(championChallengerFlowId, "RuleSet");
            SetAorBOutputChallenger(abOutChallengerId, "RuleSet");
        }
        #region Private
        /// <summary>
        /// Passes only when the flow's boolean NewResult is the negation of its NewIsChallenger
        /// flag.
        /// </summary>
        private void AorB(string flowId, string type)
        {
            var subFlow1 = FlowEngine.GetFlow(flowId);
            FlowStateData stateData = new FlowStateData();
            var result = FlowEngine.Start(subFlow1, stateData, false, Guid.NewGuid().ToString());
            // The indexer reads and the later (bool) casts assume the final state is a
            // KeyValueDictionary holding boxed bools; a value of any other type makes the unboxing
            // cast throw InvalidCastException.
            var IsChallenger = ((KeyValueDictionary)result.LastFlowStateData)["NewIsChallenger"];
            var Result = ((KeyValueDictionary)result.LastFlowStateData)["NewResult"];
            FrameworkUnitTestAssertion.Assert(IsChallenger != null, $"{type}: IsChalenger does not added in A/B");
            FrameworkUnitTestAssertion.Assert(Result != null, $"{type}: Result does not added in A/B");
            // Example: IsChallenger = true passes only with NewResult = false, and IsChallenger =
            // false passes only with NewResult = true.
            if ((bool)IsChallenger)
                FrameworkUnitTestAssertion.Assert(!(bool)Result, $"{type}: Invalid result in A/B");
            else
                FrameworkUnitTestAssertion.Assert((bool)Result, $"{type}: Invalid result in A/B");
        }
        /// <summary>
        /// Checks fixed values rather than a relationship: the flow must end with NewIsChallenger
        /// false, NewResult_Challenger false and NewResult true.
        /// </summary>
        private void OutputChampionOrChallenger(string flowId, string type)
        {
            var subFlow2 = FlowEngine.GetFlow(flowId);
            FlowStateData stateData = new FlowStateData();
            var result = FlowEngine.Start(subFlow2, stateData, false, Guid.NewGuid().ToString());
            var Result_Challenger = ((KeyValueDictionary)result.LastFlowStateData)["NewResult_Challenger"];
            var IsChallenger = ((KeyValueDictionary)result.LastFlowStateData)["NewIsChallenger"];
            var Challenger = ((KeyValueDictionary)result.LastFlowStateData)["NewResult"];
            FrameworkUnitTestAssertion.Assert(Result_Challenger != null, $"{type}: Result_challenger does not added in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(IsChallenger != null, $"{type}: IsChallenger does not added in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(Challenger != null, $"{type}: Challenger does not added in Champion/Challenger");
            // These three checks pass only for a run that ends on the champion side; a run whose
            // challenger flag is true fails at this first one.
            FrameworkUnitTestAssertion.Assert(!(bool)IsChallenger, $"{type}: Is Challenger error in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(!(bool)Result_Challenger, $"{type}: Is Challenger error in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert((bool)Challenger, $"{type}: Invalid result");
        }
        /// <summary>
        /// Passes when NewResult equals the challenger flag and NewResult_Challenger is its
        /// opposite, so the two results must differ in every passing run.
        /// </summary>
        private void AorBOutputChallenger(string flowId, string type)
        {
            var subFlow3 = FlowEngine.GetFlow(flowId);
            FlowStateData stateData = new FlowStateData();
            var result = FlowEngine.Start(subFlow3, stateData, false, Guid.NewGuid().ToString());
            var Result_Challenger = ((KeyValueDictionary)result.LastFlowStateData)["NewResult_Challenger"];
            var IsChallenger = ((KeyValueDictionary)result.LastFlowStateData)["NewIsChallenger"];
            var Result = ((KeyValueDictionary)result.LastFlowStateData)["NewResult"];
            FrameworkUnitTestAssertion.Assert(Result_Challenger != null, $"{type}: Result_challenger does not added in A/B output Challenger");
            FrameworkUnitTestAssertion.Assert(IsChallenger != null, $"{type}: IsChallenger does not added in A/B output Challenger");
            FrameworkUnitTestAssertion.Assert(Result != null, $"{type}: Result does not added in A/B output Challenger");
            // Example: IsChallenger = true needs NewResult_Challenger = false and NewResult =
            // true; IsChallenger = false needs NewResult_Challenger = true and NewResult = false.
            if ((bool)IsChallenger)
            {
                FrameworkUnitTestAssertion.Assert(!((bool)Result_Challenger), "Is Challenger error in A/B output Challenger");
                FrameworkUnitTestAssertion.Assert((bool)Result, "Invalid result in A/B output Challenger");
            }
            else
            {
                FrameworkUnitTestAssertion.Assert((bool)Result_Challenger, "Is Chalenger error in A/B output Challenger");
                FrameworkUnitTestAssertion.Assert(!(bool)Result, "Invalid result in A/B output Challenger");
            }
        }
        /// <summary>
        /// Applies the same rule as AorB, but NewResult is a BoolFlowSetRunResult array and only
        /// the Value of its first element is compared with the challenger flag.
        /// </summary>
        private void SetAorB(string flowId, string type)
        {
            var subFlow1 = FlowEngine.GetFlow(flowId);
            FlowStateData stateData = new FlowStateData();
            var result = FlowEngine.Start(subFlow1, stateData, false, Guid.NewGuid().ToString());
            var IsChallenger = ((KeyValueDictionary)result.LastFlowStateData)["NewIsChallenger"];
            // A null value passes this reference cast and is then caught by the assertion below; a
            // non-array value throws InvalidCastException here, and an empty array would throw
            // IndexOutOfRangeException at Result[0].
            BoolFlowSetRunResult[] Result = (BoolFlowSetRunResult[])((KeyValueDictionary)result.LastFlowStateData)["NewResult"];
            FrameworkUnitTestAssertion.Assert(IsChallenger != null, $"{type}: IsChalenger does not added in A/B");
            FrameworkUnitTestAssertion.Assert(Result != null, $"{type}: Result does not added in A/B");
            // Value is unboxed to bool, so the first element must hold a boolean for either branch
            // to run.
            if ((bool)IsChallenger)
                FrameworkUnitTestAssertion.Assert(!(bool)(Result[0].Value), $"{type}: Invalid result in A/B");
            else
                FrameworkUnitTestAssertion.Assert((bool)(Result[0].Value), $"{type}: Invalid result in A/B");
        }
        /// <summary>
        /// Expects the same fixed outcome as OutputChampionOrChallenger, read from element zero of
        /// each array: challenger flag false, first challenger result false, first result true.
        /// </summary>
        private void SetOutputChampionOrChallenger(string flowId, string type)
        {
            var subFlow2 = FlowEngine.GetFlow(flowId);
            FlowStateData stateData = new FlowStateData();
            var result = FlowEngine.Start(subFlow2, stateData, false, Guid.NewGuid().ToString());
            BoolFlowSetRunResult[] Result_Challenger = (BoolFlowSetRunResult[])((KeyValueDictionary)result.LastFlowStateData)["NewResult_Challenger"];
            var IsChallenger = ((KeyValueDictionary)result.LastFlowStateData)["NewIsChallenger"];
            BoolFlowSetRunResult[] Challenger = (BoolFlowSetRunResult[])((KeyValueDictionary)result.LastFlowStateData)["NewResult"];
            FrameworkUnitTestAssertion.Assert(Result_Challenger != null, $"{type}: Result_challenger does not added in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(IsChallenger != null, $"{type}: IsChallenger does not added in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(Challenger != null, $"{type}: Challenger does not added in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(!(bool)IsChallenger, $"{type}: Is Challenger error in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert(!(bool)(Result_Challenger[0].Value), $"{type}: Is Challenger error in Champion/Challenger");
            FrameworkUnitTestAssertion.Assert((bool)(Challenger[0].Value), $"{type}: Invalid result");
        }
        /// <summary>
        /// Array form of AorBOutputChallenger: element zero of NewResult must equal the challenger
        /// flag, and element zero of NewResult_Challenger must be its opposite.
        /// </summary>
        private void SetAorBOutputChallenger(string flowId, string type)
        {
            var subFlow3 = FlowEngine.GetFlow(flowId);
            FlowStateData stateData = new FlowStateData();
            var result = FlowEngine.Start(subFlow3, stateData, false, Guid.NewGuid().ToString());
            BoolFlowSetRunResult[] Result_Challenger = (BoolFlowSetRunResult[])((KeyValueDictionary)result.LastFlowStateData)["NewResult_Challenger"];
            var IsChallenger = ((KeyValueDictionary)result.LastFlowStateData)["NewIsChallenger"];
            BoolFlowSetRunResult[] Result = (BoolFlowSetRunResult[])((KeyValueDictionary)result.LastFlowStateData)["NewResult"];
            FrameworkUnitTestAssertion.Assert(Result_Challenger != null, $"{type}: Result_challenger does not added in A/B output Challenger");
            FrameworkUnitTestAssertion.Assert(IsChallenger != null, $"{type}: IsChallenger does not added in A/B output Challenger");
            FrameworkUnitTestAssertion.Assert(Result != null, $"{type}: Result does not added in A/B output Challenger");
            // Elements after index zero are never inspected, so a rule set returning several
            // results is judged by its first result alone.
            if ((bool)IsChallenger)
            {
                FrameworkUnitTestAssertion.Assert(!(bool)(Result_Challenger[0].Value), "Is Challenger error in A/B output Challenger");
                FrameworkUnitTestAssertion.Assert((bool)(Result[0].Value), "Invalid result in A/B output Challenger");
            }
            else
            {
                FrameworkUnitTestAssertion.Assert((bool)(Result_Challenger[0].Value), "Is Chalenger error in A/B output Challenger");
                FrameworkUnitTestAssertion.Assert(!(bool)(Result[0].Value), "Invalid result in A/B output Challenger");
            }
        }
        #endregion  
    }
}
