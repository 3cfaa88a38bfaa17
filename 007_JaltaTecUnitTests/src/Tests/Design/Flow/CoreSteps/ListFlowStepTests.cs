using System;
using System.Linq;
using JaltaTec.UnitTests;
using TorveNor.Utilities.FrameworkUnitTests;

using TorveNor.ServiceLayer.Services.ContextData;

using TorveNor.ServiceLayer.Services.Accounts;

using TorveNor.ServiceLayer;

using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities;
using Account = TorveNor.ServiceLayer.Services.Accounts.Account;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]
	
	public class ListFlowStepTests : IUnitTest
	{

		public void TestRuleCollectionFilterStep()
		{
			// This id must match a flow that takes "All Accounts" and "Accounts to Include" and
			// returns one output.
			string flowId = "c0beb359-865e-11e4-8e73-005056c00008";
			DataPair[] inputs = new DataPair[2];
			Account[] accts = new Account[2];
			// Two accounts with only one containing "admin", so a correct filter keeps exactly
			// one.
			accts[0] = new Account();
			accts[0].EmailAddress = "admin@sample.example";
			accts[1] = new Account();
			accts[1].EmailAddress = "user@company.example";
			//Specify a list of data to run against our filta
			inputs[0] = new DataPair("All Accounts", accts);
			//Specify the text we're wanting to filter on
			inputs[1] = new DataPair("Accounts to Include", "admin");
			//Start the flow
			FlowExecutionStateInstruction instruction = FlowEngine.Start(flowId, inputs);

			// The cast gives null for any other instruction, and the next assert catches that.
			FlowCompletedInstruction completed = instruction as FlowCompletedInstruction;
			//Assert that the flow hasn't error'ed out and actually returned the final instruction...
			FrameworkUnitTestAssertion.Assert(completed != null, "Flow did not return flow completed instructions.");
			//Assert that there's only one piece of output data....
			FrameworkUnitTestAssertion.Assert(completed.ResultData.Length == 1, "More than one data result not intended.");

			// The flow's single output must be an Account array for this cast to work.
			Account[] filteredAccounts = (Account[])completed.ResultData[0].OutputValue;

            //Assert that we got our expected result....
            FrameworkUnitTestAssertion.Assert(filteredAccounts.Length == 1, "Rule collection filter should have returned 1 account.");
			// Length alone could pass if the wrong account was kept, so the kept address is
			// checked too.
			FrameworkUnitTestAssertion.Assert(filteredAccounts[0].EmailAddress.Contains("admin"), "Rule collection filter filtered wrong.");
		}

		public void TestFlowCollectionFilterStep()
		{
			// Same inputs and expected result as the rule test, run through a different flow id.
			string flowId = "04099589-0b1c-4191-974b-14b46cd2848c";
			DataPair[] inputs = new DataPair[2];
			Account[] accts = new Account[2];
			accts[0] = new Account();
			accts[0].EmailAddress = "admin@sample.example";
			accts[1] = new Account();
			accts[1].EmailAddress = "user@company.example";
			//Specify a list of data to run against our filta
			inputs[0] = new DataPair("All Accounts", accts);
			//Specify the text we're wanting to filter on
			inputs[1] = new DataPair("Accounts to Include", "admin");
			//Start the flow
			FlowExecutionStateInstruction instruction = FlowEngine.Start(flowId, inputs);

			FlowCompletedInstruction completed = instruction as FlowCompletedInstruction;
			//Assert that the flow hasn't error'ed out and actually returned the final instruction...
			FrameworkUnitTestAssertion.Assert(completed != null, "Flow did not return flow completed instructions.");
			//Assert that there's only one piece of output data....
			FrameworkUnitTestAssertion.Assert(completed.ResultData.Length == 1, "More than one data result not intended.");

			// The same cast and checks as the rule filter test apply here.
			Account[] filteredAccounts = (Account[])completed.ResultData[0].OutputValue;

			//Assert that we got our expected result....
			FrameworkUnitTestAssertion.Assert(filteredAccounts.Length == 1, "Rule collection filter should have returned 1 account.");
			FrameworkUnitTestAssertion.Assert(filteredAccounts[0].EmailAddress.Contains("admin"), "Flow collection filter filtered wrong.");
		}
	}
}
