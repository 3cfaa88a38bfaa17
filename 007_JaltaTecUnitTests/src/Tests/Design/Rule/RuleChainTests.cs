/*
 * Runs stored rule chains by id and checks their outputs by count, name and value. Some tests call
 * RuleChainEngine.RunRuleChain directly with an array of named inputs; others start a flow through
 * FlowEngine.StartSyncFlow and read instruction.ResultData. Each test builds its own inputs and
 * shares no state with the others, so they can run in any order. The expected values depend
 * entirely on the stored rule and flow definitions behind the ids.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.RuleChaining;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Linq;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.Mapping;
using JaltaTec.UnitTests.Tests.Design.Flow;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
	/// <summary>
	/// The category attribute groups these tests under "Rule Core" for the test framework.
	/// </summary>
	[FrameworkUnitTestCategory("Rule Core")]
	class RuleChainTests : IUnitTest
	{
		public void InputsPassed()
		{
			string ruleChainId = "05dd4533-b1e5-11e8-ae22-9cb6d0e0433e";

			// The only input, "in1", is supplied, so the chain runs and returns three output
			// pairs.
			var result = RuleChainEngine.RunRuleChain(ruleChainId, new DataPair[] { new DataPair("in1", "passed") });

			FrameworkUnitTestAssertion.Assert(result != null && result.Length == 3, $"Result has {result.Length} items, but expected 3");
			// FirstOrDefault with ?. yields null when no "Result" pair exists, so a missing output
			// fails the assertion instead of throwing.
			var resultValue = result.FirstOrDefault(dp => dp.Name == "Result")?.OutputValue;
			FrameworkUnitTestAssertion.Assert( Equals(resultValue, "evaluated"), $"Result is {resultValue}, but expected 'evaluated'");
		}

		public void InputsNotPassed()
		{
			string ruleChainId = "05dd4533-b1e5-11e8-ae22-9cb6d0e0433e";
			// This is the same chain as InputsPassed but with no inputs. The chain does not run;
			// it returns one pair named NOT_SUPPLIED_INPUTS_NAME whose value is a
			// DataDescription[] listing each missing input.
			var result = RuleChainEngine.RunRuleChain(ruleChainId, new DataPair[0]);

			FrameworkUnitTestAssertion.Assert(result != null && result.Length == 1, $"Result has {result.Length} items, but expected 1");
			var notSuppliedInputs = result[0].OutputValue as DataDescription[];
			// Exactly one input, "in1", is reported missing, which matches the single input that
			// InputsPassed supplies.
			FrameworkUnitTestAssertion.Assert(result[0].Name == RunRuleChain.NOT_SUPPLIED_INPUTS_NAME && notSuppliedInputs.Length == 1 && notSuppliedInputs[0].Name == "in1",
				"Wrong not supplied inputs");
		}

		public void RuleWithOneOutput()
		{
			string ruleChainId = "0fa4e9b2-b2a4-11e8-ae23-9cb6d0e0433e";

			// The single output is read by position, because a one-item result has no ordering
			// question.
			var result = RuleChainEngine.RunRuleChain(ruleChainId, new DataPair[] { new DataPair("condition", true) });
			FrameworkUnitTestAssertion.Assert(result != null && result.Length == 1, $"Result is wrong, expected one item" );
			FrameworkUnitTestAssertion.Assert(Equals( result[0].OutputValue, "yes"), $"Result is {result[0].OutputValue}, but expected 'yes'");
		}

		public void RuleWithMultipleOutputs()
		{
			string ruleChainId = "62e875e6-b2a4-11e8-ae23-9cb6d0e0433e";

			// Both outputs are looked up by name, so the test does not depend on their order in
			// the array.
			var result = RuleChainEngine.RunRuleChain(ruleChainId, new DataPair[] { new DataPair("condition", true) });
			FrameworkUnitTestAssertion.Assert(result != null && result.Length == 2, $"Result is wrong, expected 2 items" );
			var out1 = result.FirstOrDefault(dp => dp.Name == "out1")?.OutputValue;
			FrameworkUnitTestAssertion.Assert(Equals(out1, "yes"), $"Result is {out1}, but expected 'yes'");
			var out2 = result.FirstOrDefault(dp => dp.Name == "out2")?.OutputValue;
			// Equals compares the boxed value, so out2 must be the boolean true, not the string
			// "true".
			FrameworkUnitTestAssertion.Assert(Equals(out2, true), $"Result is {out2}, but expected 'true'");
		}

		public void RunStatementRule()
		{
			// StartSyncFlow takes its inputs as params DataPair and runs the flow synchronously.
			// The rule's output then appears in instruction.ResultData.
			var instruction = FlowEngine.StartSyncFlow("8f145976-fd32-11e8-ae45-9cb6d0e0433e", new DataPair("condition", true));
			FrameworkUnitTestAssertion.AssertNotNull(instruction.ResultData, "Result is undefined");
			FrameworkUnitTestAssertion.Assert(instruction.ResultData.Length == 1, "Result must have one item");
			FrameworkUnitTestAssertion.Assert(Equals(instruction.ResultData[0].OutputValue, "yes"), "Expected 'yes' result");
		}


		public void TruthTableWithOneOutput()
		{
			string ruleChainId = "2a528cc5-b29e-11e8-ae23-9cb6d0e0433e";

			// A truth table needs no inputs here, so an empty array is passed and no
			// not-supplied-inputs pair is expected.
			var result = RuleChainEngine.RunRuleChain(ruleChainId, new DataPair[0]);
			FrameworkUnitTestAssertion.Assert(result != null && result.Length == 1, $"Result is wrong, expected one item" );
			FrameworkUnitTestAssertion.Assert(Equals( result[0].OutputValue, true), $"Result is {result[0].OutputValue}, but expected 'true'");
		}

		public void TruthTableWithMultipleOutputs()
		{
			string ruleChainId = "83078078-b29f-11e8-ae23-9cb6d0e0433e";

			var result = RuleChainEngine.RunRuleChain(ruleChainId, new DataPair[0]);
			FrameworkUnitTestAssertion.Assert(result != null && result.Length == 2, $"Result is wrong, expected 2 items" );
			FrameworkUnitTestAssertion.Assert(Equals(result.FirstOrDefault(dp => dp.Name == "out1")?.OutputValue, true), $"Result is {result[0].OutputValue}, but expected 'true'");
			FrameworkUnitTestAssertion.Assert(Equals(result.FirstOrDefault(dp => dp.Name == "out2")?.OutputValue, "unsecured"), $"Result is {result[1].OutputValue}, but expected 'unsecured'");
		}

		public void RunTruthTableOneOutput()
		{
			// This is the flow-level counterpart of TruthTableWithOneOutput, started with no
			// inputs.
			var instruction = FlowEngine.StartSyncFlow("0f898115-fd37-11e8-ae45-9cb6d0e0433e");
			FrameworkUnitTestAssertion.AssertNotNull(instruction.ResultData, "Result is undefined");
			FrameworkUnitTestAssertion.Assert(instruction.ResultData.Length == 1, "Result must have one item");
			FrameworkUnitTestAssertion.Assert(Equals(instruction.ResultData[0].OutputValue, true), "Expected 'true' result");
		}

		public void RunMatrixRule()
		{
			var instruction = FlowEngine.StartSyncFlow("52dfe4b3-fd31-11e8-ae45-9cb6d0e0433e");
			FrameworkUnitTestAssertion.AssertNotNull(instruction.ResultData, "Result is undefined");
			FrameworkUnitTestAssertion.Assert(instruction.ResultData.Length == 1, "Result must have one item");
			FrameworkUnitTestAssertion.Assert(Equals(instruction.ResultData[0].OutputValue, true), "Expected 'true' result");
		}

		public void RunSequential()
		{
			var instruction = FlowEngine.StartSyncFlow("a5ff18d8-fd4e-11e8-ae45-9cb6d0e0433e");
			FrameworkUnitTestAssertion.AssertNotNull(instruction.ResultData, "Result is undefined");
			FrameworkUnitTestAssertion.Assert(instruction.ResultData.Length == 1, "Result must have one item");
			FrameworkUnitTestAssertion.Assert(Equals(instruction.ResultData[0].OutputValue, "sequential"), "Expected 'sequential' result");
		}
	}
}
