/*
 * Runs stored rules through RuleExecutionService and checks what they return. Each test packs
 * named inputs into a DataPair array, runs a rule by its fixed id under the current user context,
 * casts OutputValue back to a DataPair array and checks entries by name or position. Most public
 * tests call a private helper twice, with condition true and then false, so that both branches of
 * the rule are covered. Some tests check UnitTestController tokens instead of returned data. One
 * runs a rule from an edit session before and after removing an action, and the last delegates to
 * FlowTestUtility.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Tests.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
	/// <summary>
	/// Puts these tests under the "Rule Core" category of the framework test attributes.
	/// </summary>
	[FrameworkUnitTestCategory("Rule Core")]
	public class RuleActionsTests : IUnitTest
	{
		/// <summary>
		/// Ids of the stored rules driven by the private helpers below; the later tests pass their
		/// rule and flow ids inline instead.
		/// </summary>
		private const string APPEND_PREPEND_RULE_ID = "b10066d7-850d-11e8-ae0d-e5a68426abe3";
		private const string CHANGE_VALUE_RULE_ID = "0af28275-85ad-11e8-ae0e-8e1e23a73f24";
		private const string CHANGE_VALUE_SELECT_RULE_ID = "97983584-9675-11e8-ae15-f07cf529ac1e";
		private const string ADD_TO_LIST_RULE_ID = "2c75e6d4-85bc-11e8-ae0e-8e1e23a73f24";

		/// <summary>
		/// Covers both branches: true expects the suffix to be appended and false expects the
		/// prefix to be prepended.
		/// </summary>
		public void AppendText()
		{
			RunAppendPrependRule(true);
			RunAppendPrependRule(false);
		}

		/// <summary>
		/// Runs only the false branch, which AppendText already runs as its second call.
		/// </summary>
		public void PrependText()
		{
			RunAppendPrependRule(false);
		}

		private void RunAppendPrependRule(bool condition)
		{
			// For the input "Mars", the true branch should give "Mars-suffix" and the false branch
			// "prefix-Mars".
			string expectedSlogan = condition ? "Mars-suffix" : "prefix-Mars";
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("slogan","Mars"),
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",condition),
			};
			// The result's OutputValue holds the rule's output DataPair array, which the helpers
			// read entries from by name.
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), APPEND_PREPEND_RULE_ID, input);
			// The && chain stops at the first failing check, so the array cast and Length are only
			// evaluated once output and OutputValue are known to be non-null.
			FrameworkUnitTestAssertion.Assert(output != null && output.OutputValue != null && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length > 0, "Invalid result");
			var packet = (TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue;
			FrameworkUnitTestAssertion.Assert(packet.Any(p => p.Name == "slogan"), "Slogan is not found in output");
			// FirstOrDefault reads an entry whose presence the Any assertion above has just
			// checked; without a match, .OutputValue would be read on null.
			var actual = packet.FirstOrDefault(p => p.Name == "slogan").OutputValue.ToString();
			FrameworkUnitTestAssertion.Assert(actual == expectedSlogan, $"Slogan received {actual}, but expected {expectedSlogan}");
		}

		/// <summary>
		/// Runs the change-value rule with condition true, then false.
		/// </summary>
		public void ChangeValue()
		{
			RunChangeValueRule(true);
			RunChangeValueRule(false);
		}

		private void RunChangeValueRule(bool condition)
		{
			// Fixed values that the true branch expects the rule to replace, so each check can
			// show a change.
			var account = new Account
			{
				AccountID = "inputAccountId",
				EmailAddress = "alice@company.example",
				LastName = "Doe",
			};
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("user",account),
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",condition),
			};
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), CHANGE_VALUE_RULE_ID, input);
			FrameworkUnitTestAssertion.Assert(output != null && output.OutputValue != null && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length > 0, "Invalid result");
			var packet = (TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue;
			if (condition)
			{
				FrameworkUnitTestAssertion.Assert(packet.Any(p => p.Name == "user"), "User is not found in output");
				// The as cast gives null, not an exception, if the "user" entry does not hold an
				// Account.
				var resultUser = packet.FirstOrDefault(p => p.Name == "user").OutputValue as Account;
				var expectedEmail = "bob@company.example";
				var expectedLastName = "Roe";
				FrameworkUnitTestAssertion.Assert(resultUser.AccountID != account.AccountID, "Account should be different than sent one");
				FrameworkUnitTestAssertion.Assert(resultUser.EmailAddress == expectedEmail, $"Account received {resultUser.EmailAddress}, but expected {expectedEmail}");
				FrameworkUnitTestAssertion.Assert(resultUser.LastName == expectedLastName, $"Account LastName received {resultUser.LastName}, but expected {expectedLastName}");
			}
			else
			{
				FrameworkUnitTestAssertion.Assert(packet.Any(p => p.Name == "user"), "User is not found in output");
				//skipping the rest, we don;t run the action, there were no changes i.e. it's the same object as sent in the input
			}
		}

		/// <summary>
		/// Runs the change-value-select rule for both branches.
		/// </summary>
		public void ChangeValueSelect()
		{
			RunChangeValueSelectRule(true);
			RunChangeValueSelectRule(false);
		}

		private void RunChangeValueSelectRule(bool condition)
		{
			// LastUSN is set to 777 and CreatedOnDate to 2018-01-01; the branches expect these
			// values to reappear in other Account properties.
			var expectedNumberOfAttempts = 777;
			var expectedDate = new DateTime(2018, 1, 1);
			var account = new Account
			{
				AccountID = "inputAccountId",
				EmailAddress = "alice@company.example",
				LastName = "Doe",
				LastUSN = expectedNumberOfAttempts,
				CreatedOnDate = expectedDate,
			};
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("user",account),
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",condition),
			};
			// For each branch, the output must still hold a "user" entry, and only one of two
			// properties is checked.
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), CHANGE_VALUE_SELECT_RULE_ID, input);
			FrameworkUnitTestAssertion.Assert(output != null && output.OutputValue != null && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length > 0, "Invalid result");
			var packet = (TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue;
			FrameworkUnitTestAssertion.Assert(packet.Any(p => p.Name == "user"), "User is not found in output");
			var resultUser = packet.FirstOrDefault(p => p.Name == "user").OutputValue as Account;
			if (condition)
			{
				// The static object Equals compares boxed values, so the type must match as well
				// as the number; for example, a long 777 would not equal the int 777.
				FrameworkUnitTestAssertion.Assert(Equals(resultUser.NumberOfAttempts, expectedNumberOfAttempts), $"Account NumberOfAttempts received {resultUser.NumberOfAttempts}, but expected {expectedNumberOfAttempts}");
			}
			else
			{
				// With condition false, ArchivedDate is expected to equal the input CreatedOnDate.
				FrameworkUnitTestAssertion.Assert(Equals(resultUser.ArchivedDate, expectedDate), $"Account ArchivedDate received {resultUser.ArchivedDate}, but expected {expectedDate}");
			}
		}

		/// <summary>
		/// Runs the add-to-list rule with condition true, then false.
		/// </summary>
		public void AddToList()
		{
			RunAddToListRule(true);
			RunAddToListRule(false);
		}

		private void RunAddToListRule(bool condition)
		{
			// The true branch should add "trueItem" and the false branch "falseItem".
			var expectedListLastItem = condition ? "trueItem" : "falseItem";
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("list", new [] { "a", "b", "c"}),
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",condition),
			};
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), ADD_TO_LIST_RULE_ID, input);
			FrameworkUnitTestAssertion.Assert(output != null && output.OutputValue != null && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length > 0, "Invalid result");
			var packet = (TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue;
			FrameworkUnitTestAssertion.Assert(packet.Any(p => p.Name == "list"), "list is not found in output");
			var list = packet.FirstOrDefault(p => p.Name == "list").OutputValue as string[];
			// Three input items plus one added item give a length of 4, and the added item is
			// expected at index 3, the end of the list.
			FrameworkUnitTestAssertion.Assert(list.Length == 4, $"list length is {list.Length}, but expected - 4");
			FrameworkUnitTestAssertion.Assert(list[3] == expectedListLastItem, $"list has last item - {list[3]}, but expected - {expectedListLastItem}");
		}

		/// <summary>
		/// Runs the rule for both branches; each branch must cause a different flow to run.
		/// </summary>
		public void RunFlow()
		{
			RunFlow(true);
			RunFlow(false);
		}

		private void RunFlow(bool condition)
		{
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",condition),
			};
			// The rule returns nothing directly; its effect is seen through tokens set by the flow
			// that ran.
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), "ecf2f13d-a164-11e8-ae1b-d67029357dac", input);
			// The is check is false when output is null, because output?.OutputValue is then null;
			// an empty array is the only accepted result.
			FrameworkUnitTestAssertion.Assert(output?.OutputValue is TorveNor.ServiceLayer.Services.ContextData.DataPair[] && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length == 0, "Invalid result");
			// True must run the linked flow (token "LINKED"), and false must run the shared flow
			// (token "SHARED").
			if (condition) FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("LINKED"), "Linked flow should have been executed");
			else FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("SHARED"), "Shared flow should have been executed");
		}

		/// <summary>
		/// Runs the same rule first with condition false and then true, checking the "Action Flow"
		/// token after each run; the outputs are not examined.
		/// </summary>
		public void RunActionBasedOnRuleStep()
		{
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",false),
			};
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), "34aef353-a172-11e8-b43a-08002706cc86", input);
			// The false run comes first, so this absence check happens before the true run that is
			// expected to set the token.
			FrameworkUnitTestAssertion.Assert(!UnitTestController.HasToken("Action Flow"), "Action flow should have not been executed");
			var input1 = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("condition",true),
			};
			var output1 = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), "34aef353-a172-11e8-b43a-08002706cc86", input1);
			FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("Action Flow"), "Action flow should have been executed");
		}

		/// <summary>
		/// Opens the rule in an edit session and runs the session's flow directly, before and after
		/// removing one action, to show that the action's output goes away with it.
		/// </summary>
		public void RemoveActionRemovesOutput()
		{
			var ruleId = "eab7ec99-2cab-11e9-ae5e-9cb6d0e0433e";
			var input = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("inputtext","test"),
			};
			// The session opened here must be cancelled in the finally block below.
			var session = RuleEditService.Instance.OpenRuleForEditing(new SystemUserContext(), ruleId);
			try
			{
				// Gets the flow for the session and runs it through RuleEngine.RunRule, passing a
				// new GUID string each time.
				var flow = TorveNor.Design.Flow.Service.BaseEditService<TorveNor.Design.Flow.Rule, TorveNor.Design.Flow.RuleStep>.GetFlowFromSession(session.RuleSessionId, true);
				var output = TorveNor.Design.Flow.RuleEngine.RunRule(flow, input, Guid.NewGuid().ToString());
				var packet = output as TorveNor.ServiceLayer.Services.ContextData.DataPair[];
				// With the action in place, the output is expected to be two entries: true and the
				// input "test" with "-appended" added.
				var appended = packet != null && packet != null && packet.Length == 2
					&& Equals(packet[0]?.OutputValue, true)
					&& Equals(packet[1]?.OutputValue, "test-appended");
				FrameworkUnitTestAssertion.Assert(appended, "Expecting 'test-appended' in results");
				// Removes the action by its id within the session, then calls BeforeLiveEvaluate
				// on the same flow object before it is run again.
				RuleEditService.Instance.RemoveAction(new SystemUserContext(), session.RuleSessionId, "12db5af2-3882-405a-b5ac-67add117129c");
				flow.BeforeLiveEvaluate();
				output = TorveNor.Design.Flow.RuleEngine.RunRule(flow, input, Guid.NewGuid().ToString());
				// After the removal, the whole output is expected to be the plain value true, not
				// a DataPair array.
				FrameworkUnitTestAssertion.Assert(Equals(output, true), "Expect only True in results");
			}
			finally
			{
				// Cancels the session even when an assertion or a rule run throws.
				RuleEditService.Instance.CancelRuleEdit(new SystemUserContext(), session.RuleSessionId);
			}
		}

		/// <summary>
		/// Maps "ok" to main result true with status "200", "notOk" to false with "500", and null
		/// to false with "404".
		/// </summary>
		public void RunActionOnLogicalRuleType()
		{
			RunLogicalRuleWithAction("ok", true, "200");
			RunLogicalRuleWithAction("notOk", false, "500");
			RunLogicalRuleWithAction(null, false, "404");
		}

		/// <summary>
		/// Internal and static, so other code in the assembly can call it without a test instance.
		/// </summary>
		internal static void RunLogicalRuleWithAction(string input, bool expectedMain, string expectedResultStatus)
		{
			//arrange
			var inputData = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("status",input),
			};
			//act
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), "8786c3b6-513f-41af-892a-b1d775b62160", inputData);
			//assert
			FrameworkUnitTestAssertion.Assert(output != null && output.OutputValue != null && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length == 2, "Invalid result");
			// Entries are read by position: index 0 is the main result and index 1 is the status
			// that the action writes.
			var packet = (TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue;
			//assert outputs
			var outputMain = packet[0];
			FrameworkUnitTestAssertion.Assert(Equals(outputMain.OutputValue, expectedMain), $"Main result received {outputMain.OutputValue}, but expected to be {expectedMain}");
			//actionoutput
			var actionOutput = packet[1];
			FrameworkUnitTestAssertion.Assert(Equals(actionOutput.Name, "status"), $"Status has to be added by action and must be the second output");
			// Calls ToString on the status value, which throws if the action left it null.
			var resultStatus = actionOutput.OutputValue.ToString();
			//assert action outputs
			FrameworkUnitTestAssertion.Assert(Equals(resultStatus, expectedResultStatus), $"Status received {resultStatus}, but expected to be {expectedResultStatus}");
		}

		/// <summary>
		/// The three inputs should give "FirstEntitySortsFirst", "SecondEntitySortsFirst" and
		/// "FirstAndSecondSortSame" as the main result, with action values "200", "500" and "404".
		/// </summary>
		public void RunActionOnDataReturnRuleType()
		{
			RunDataReturnRuleWithAction("ok", "FirstEntitySortsFirst", "200");
			RunDataReturnRuleWithAction("notOk", "SecondEntitySortsFirst", "500");
			RunDataReturnRuleWithAction(null, "FirstAndSecondSortSame", "404");
		}

		/// <summary>
		/// The rule id is passed exactly as written, with two GUIDs joined by a dot.
		/// </summary>
		internal static void RunDataReturnRuleWithAction(string input, string expectedMain, string expectedChangedByActionValue)
		{
			//arrange
			var inputData = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] {
				new TorveNor.ServiceLayer.Services.ContextData.DataPair("First Entity",input),
			};
			//act
			var output = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), "624fdb3c-50a2-11e9-ae71-9cb6d0e0433e.565e178b-971b-46da-b6d9-611783f834ef", inputData);
			//assert
			FrameworkUnitTestAssertion.Assert(output != null && output.OutputValue != null && ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue).Length == 2, "Invalid result");
			// As with the logical rule, index 0 is the main result and index 1 is the "First
			// Entity" value that the action changes.
			var packet = (TorveNor.ServiceLayer.Services.ContextData.DataPair[])output.OutputValue;
			//assert outputs
			var outputMain = packet[0];
			// The main result is compared as a string, so any value whose ToString matches the
			// expected name passes.
			FrameworkUnitTestAssertion.Assert(Equals(outputMain.OutputValue.ToString(), expectedMain), $"Main result received {outputMain.OutputValue}, but expected to be {expectedMain}");
			//actionoutput
			var actionOutput = packet[1];
			FrameworkUnitTestAssertion.Assert(Equals(actionOutput.Name, "First Entity"), $"First Entity has to be added by action and must be the second output");
			var changedVal = actionOutput.OutputValue.ToString();
			//assert action outputs
			FrameworkUnitTestAssertion.Assert(Equals(changedVal, expectedChangedByActionValue), $"First Entity received {changedVal}, but expected to be {expectedChangedByActionValue}");
		}

		/// <summary>
		/// Runs the same flow with three SERIAL values; each time, PB is expected to be "SB || "
		/// followed by the input.
		/// </summary>
		public void RunRuleWithActionsFromFlow()
		{
			FlowTestUtility.AssertFlowResult("479e6144-3179-11ea-80dd-00155d0a2c10", new DataPair[]
			{
				new DataPair("SERIAL", "4444")
			}, new DataPair[]
			{
				new DataPair("PB", "SB || 4444")
			});
			FlowTestUtility.AssertFlowResult("479e6144-3179-11ea-80dd-00155d0a2c10", new DataPair[]
			{
				new DataPair("SERIAL", "8888")
			}, new DataPair[]
			{
				new DataPair("PB", "SB || 8888")
			});
			FlowTestUtility.AssertFlowResult("479e6144-3179-11ea-80dd-00155d0a2c10", new DataPair[]
			{
				new DataPair("SERIAL", "ok")
			}, new DataPair[]
			{
				new DataPair("PB", "SB || ok")
			});
		}
	}
}
