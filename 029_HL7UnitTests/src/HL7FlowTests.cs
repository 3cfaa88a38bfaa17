/*
 * Runs a stored flow, chosen by a fixed ID, on new state data, then checks that the run left
 * tokens "1" and "2" in the unit test controller, with "2" holding "Plan 2".
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace HL7UnitTests
{
	public class HL7FlowTests : IUnitTest
	{
		private const string flowId = "89129c93-a197-11e4-8a6b-005056c00008";

		public void TestUpgradeOfInsuranceGroup()
		{
			var flow = FlowEngine.LoadFlowByID(flowId, false, true);
			FlowMutableData data = new FlowStateData();

			FlowEngine.Start(flow, data);
			// These checks come after Start, so they only pass if that run recorded the tokens.
			FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("1"), "IN1 found ok.");
			FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("2"), "Second IN1 found ok.");
			FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("2").Equals("Plan 2"), "Second IN1 found ok.");
		}
	}
}
