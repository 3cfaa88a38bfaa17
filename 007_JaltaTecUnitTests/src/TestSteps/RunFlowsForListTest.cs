/*
 * Starts one flow, identified by a fixed id, with no input data, then reads the RFFL token and
 * asserts that its value is "OK". The flow's own result is not examined.
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Flow;

namespace JaltaTec.UnitTests.TestSteps
{
	public class RunFlowsForListTest : IUnitTest
	{
		private const string FLOW_WITH_EXPOSE_ON= "9e054cc6-9f3d-11e7-8109-34f64bb288a0";
		public void RunFlowWithExposeAllData(){

			var x = FlowEngine.Start(FLOW_WITH_EXPOSE_ON
				, new DataPair[] { }
				);
			var t = UnitTestController.GetTokenValue("RFFL");
			FrameworkUnitTestAssertion.Assert(
				"OK".Equals(t)
				, "Run Flows for List Failed."
			);

		}
	}
}
