/*
 * Exercises rule sets and flow sets by loading stored flows by identifier, running them with an
 * input dictionary through the flow engine, and asserting on the data pairs the completed run
 * returns. Engine-based tests go through RunFlowSetGetResults, which returns the first completed
 * result's data pairs. GetRuleRunResultsFromFlowSetRunFlow builds on it and casts the first pair's
 * output to an array of per-rule results, while the scoring tests look up the pair named Score
 * instead. A few tests post to the portal's API over HTTP and search the response text.
 * CreateSetElements registers configuration elements and deletes each one in a finally block, so
 * they are removed even when an assertion fails.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using JaltaTec.AttributeUnitTests;
using JaltaTec.UnitTests.Tests.Auth;
using JaltaTec.UnitTests.Tests.ConfigStorage;
using JaltaTec.UnitTests.Tests.Portal;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.UnitTestCategories;
using Decisions.FlowSets;
using Decisions.FlowSets.Actions;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.Http;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Accounts;
using TorveNor.ServiceLayer.Actions.Configuration.Element;
using TorveNor.ServiceLayer.Services.Authentication;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;

#endregion

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
	/// <summary>
	/// Groups these tests under the rule core category. Each test is a public parameterless method
	/// that signals failure through FrameworkUnitTestAssertion rather than a return value.
	/// </summary>
	[FrameworkUnitTestCategory("Rule Core")]
	public    class RuleSetTests : IUnitTest
	{
		/// <summary>
		/// TEST: Test Rule set with an expired rule (meaning the expire date is "now").  
		/// The result of this ruleset says which rules ran, so make sure the expired rule doesn't run
		/// </summary>
		public void RuleSetWithExpiredRuleEnsureDoesNotRun()
		{
			// The stored rule set has two rules, one of them expired, and its result array lists
			// only the rules that ran. A length of one therefore shows the expired rule was
			// skipped.
			string flowId = "4fafef66-0fde-4293-a0f0-64bae262d61a";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["String Input"] = "Some Value";
			inputData["Boolean Input"] = true;
			// With both inputs supplied, the rule that is not expired can run and contribute the
			// single entry.
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);

			FrameworkUnitTestAssertion.Assert(results.Length == 1, "Only one rule should have run because the other rule is expired.");
		}

		/// <summary>
		/// TEST: Test Rule set with an expired rule (meaning the expire date is "now").  
		/// The result of this ruleset says which rules ran, so make sure the expired rule doesn't run
		/// </summary>
		public void RuleSetWithExpiredRuleEnsureDoesRunIfDateIsOld()
		{
			string flowId = "4fafef66-0fde-4293-a0f0-64bae262d61a";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["String Input"] = "Some Value";
			inputData["Boolean Input"] = true;
			// This runs the same flow with the same inputs and the same length check as the test
			// above.
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results.Length == 1, "Only one rule should have run because the other rule is expired.");
		}

		//Checks external data, Truth table based on an external data source on a condition. Ensure Truth table works as well.
		public void ExternalDataTruthTableResult()
		{
			string flowId = "1a33ba04-61d0-47e8-b470-d1c954a2b79b";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// Given as a decimal literal so the flow receives a decimal value rather than an int.
			inputData["a"] = 12m;
			inputData["b"] = "Some Value";
			inputData["c"] = true;
			inputData["d"] = "Some Value";
			inputData["e"] = "Some Value";

			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);

			// The truth table yields two rule results in order. Value is compared with Equals on a
			// boxed object, so each value must be an actual boolean; a string "true" would fail.
			FrameworkUnitTestAssertion.Assert(results.Length == 2, "Wrong Output Result");
			FrameworkUnitTestAssertion.Assert((results[0]).Value.Equals(false), "Wrong Output Result 1");
			FrameworkUnitTestAssertion.Assert((results[1]).Value.Equals(true), "Wrong Output Result 2");

		}

		/// <summary>
		/// TEST: Test Rule set with an expired rule (meaning the expire date is "now").  
		/// </summary>
		public void RuleSetWithExpiredRuleEnsureDoesShowUpWithSetting()
		{
			string flowId = "d5da69b5-e15b-4743-a54c-95f2310bf754";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// No inputs are supplied. The rule set's setting keeps the expired rule in the output
			// as an entry with a message instead of a value, so the array still has one element.
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results.Length == 1, "Expired rule should still show up in results, but with MESSAGE and not a value.");
		}

		/// <summary>
		/// TEST: Ensure the rule set's inputs show up on the start step of its hidden flow.  
		/// </summary>
		public void EnsureRuleSetInputsShowUpInHiddenFlow()
		{
			string flowId = "4fafef66-0fde-4293-a0f0-64bae262d61a";
			// The test loads the flow directly instead of running it, so it can inspect the flow's
			// steps.
			var flow = FlowEngine.LoadFlowByID(flowId, false, true);
			var flowState = ConfigurationStorageService.Instance.GetElementInputTypeDescription(new SystemUserContext(), flowId);
			// Assumes the start step is the first entry in Steps; the direct cast throws
			// InvalidCastException if another step type sits there.
			var startStep = (TorveNor.Design.Flow.StepImplementations.StartStep)flow.Steps[0].WrappedStep;
			var inputs = startStep.Inputs;
			// The start step's Inputs must be non-null and non-empty, which shows the rule set's
			// declared inputs were copied onto it.
			FrameworkUnitTestAssertion.Assert(inputs != null && inputs.Length > 0, "No input data found for this rule set, but there should be inputs.");
		}

		/// <summary>
		/// TEST: Test Rule set with a Rule Set Abort setting of "On First True".  
		/// </summary>
		public void RunRuleSetTestsAbortOnTrue()
		{
			string flowId = "6231f71a-c77d-43cc-b48f-9b67d29e57fd";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["String Input"] = "Some Value";
			// The rule set aborts on the first rule that returns true, and the rule at this index
			// is the one that does. Each rule before it still appears in the results, so index N
			// yields N entries.
			inputData["Rule Index to End On"] = 1;
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null, "Should have stopped at the first rule. Ruleset was null");
			FrameworkUnitTestAssertion.Assert(results.Length == 1, string.Format("Should have stopped at the first rule. Ruleset had {0} results", results.Length));

			inputData["Rule Index to End On"] = 2;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);

			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 2, "Should have stopped at the second rule.");

			inputData["Rule Index to End On"] = 3;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 3, "Should have stopped at the third rule.");

			// An index past the last rule means no rule returns true, so all four rules run and
			// the count caps at four instead of reaching 300.
			inputData["Rule Index to End On"] = 300;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 4, "Should have run all of the rules.");
		}


		public void TestConditionalRuleSetWithOrder()
		{
			// Called before any flow is run, so the rest of the method only matters if this call
			// returns normally.
			FrameworkUnitTestAssertion.AssertTestMissing("Morgan to fix");

			string flowId = "f76a5efb-55e5-437e-8db5-7f128bd595da";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// Uses a "Rule to End On" key rather than the "Rule Index to End On" key used in the
			// abort test above, and expects the same one-to-four progression.
			inputData["Rule to End On"] = 1;
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 1, "Should have stopped at the first rule.");

			inputData["Rule to End On"] = 2;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);

			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 2, "Should have stopped at the second rule.");

			inputData["Rule to End On"] = 3;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 3, "Should have stopped at the third rule.");


			inputData["Rule to End On"] = 4;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 4, "Should have run all of the rules.");

		}

		/// <summary>
		/// TEST: Test Rule set with a wrapped Flow Set and a Flow Set Abort setting of "On First True".  
		/// </summary>
		public void RunFlowSetWrappedFlowAbortOnTrue()
		{
			string flowId = "770af423-b89c-11e4-b897-d4bed9883bde";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// The wrapped flow set returns the number of the flow that stopped it as its single
			// output, rather than an array of rule results.
			inputData["Flow Number To Stop On"] = 1;
			inputData["Stop on True"] = true;
			var results = RunFlowSetGetResults(flowId, inputData);
			// The cast unboxes OutputValue as a short, so the flow must return an Int16. A boxed
			// int or decimal with the same number throws InvalidCastException instead of failing
			// the assertion.
			FrameworkUnitTestAssertion.Assert(results != null && (Int16)results[0].OutputValue == (Int16)1, "Should have stopped at the first rule.");

			inputData["Flow Number To Stop On"] = 2;
			results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && (Int16)results[0].OutputValue == (Int16)2, "Should have stopped at the second rule.");

			inputData["Flow Number To Stop On"] = 3;
			results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && (Int16)results[0].OutputValue == (Int16)3, "Should have stopped at the third rule.");
		}
		/// <summary>
		/// TEST: Test Rule set with a wrapped Flow Set and a Flow Set Abort setting of "On First False".  
		/// </summary>
		public void RunFlowSetWrappedFlowAbortOnFalse()
		{
			string flowId = "770af423-b89c-11e4-b897-d4bed9883bde";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["Flow Number To Stop On"] = 1;
			// With "Stop on True" false the set aborts on the first false flow. Asking to stop on
			// flow 1 gives an output of 2, and asking for 2 gives an output of 1, as the two
			// assertions expect.
			inputData["Stop on True"] = false;
			var results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && (Int16)results[0].OutputValue == (Int16)2, "Should have stopped at the second rule.");

			inputData["Flow Number To Stop On"] = 2;
			results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && (Int16)results[0].OutputValue == (Int16)1, "Should have stopped at the first rule.");
		}
		/// <summary>
		/// TEST: Test Rule set with rules with start and end dates and RuleSet has a Effective Date input. 
		/// </summary>
		public void RunRuleSetSpecifiedDateTests()
		{
			string flowId = "c0984e2a-8772-11e7-80ef-34f64bb288a0";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// Each rule carries start and end dates, and this input is the date the rules are
			// checked against instead of the current time.
			inputData["Effective Date"] = new DateTime(2017, 6, 15);
			var runData = RunFlowSetGetResults(flowId, inputData);
			// Here the result keeps every rule, including skipped ones, and marks the skipped ones
			// with NotRun; the filter below keeps only the rules that actually ran.
			var results = (BoolFlowSetRunResult[])runData[0].OutputValue;

			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 3, $"Should have all 3 rules in the result: {runData.Length}");
			var rulesRun = results.Where(x => x.NotRun == false).ToArray();
			// Exactly one rule may match the effective date. More than one running means the date
			// ranges were not applied.
			FrameworkUnitTestAssertion.Assert(rulesRun.Length == 1, "Only 1 rule should have run.  If more have run the date was not respected.");
			FrameworkUnitTestAssertion.Assert(rulesRun[0].Name.Equals("Rule for June 2017"), "Wrong Rule was Run.");

			inputData["Effective Date"] = new DateTime(2017, 7, 15);
			runData = RunFlowSetGetResults(flowId, inputData);
			results = (BoolFlowSetRunResult[])runData[0].OutputValue;

			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 3, $"Should have all 3 rules in the result: {runData.Length}");
			rulesRun = results.Where(x => x.NotRun == false).ToArray();
			// For the second and third dates only the name of the first rule that ran is checked,
			// not how many ran.
			FrameworkUnitTestAssertion.Assert(rulesRun[0].Name.Equals("Rule for July 2017"), "Wrong Rule was Run.");

			inputData["Effective Date"] = new DateTime(2010, 7, 15);
			runData = RunFlowSetGetResults(flowId, inputData);
			results = (BoolFlowSetRunResult[])runData[0].OutputValue;

			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 3, $"Should have all 3 rules in the result: {runData.Length}");
			rulesRun = results.Where(x => x.NotRun == false).ToArray();
			FrameworkUnitTestAssertion.Assert(rulesRun[0].Name.Equals("Rule for 2010"), "Wrong Rule was Run.");
		}


		/// <summary>
		/// TEST: Test a template Rule set instance and make sure only the matching instance is run.  
		/// </summary>
		public void RunTemplateRuleSetInstanceEnsuringOnlyCorrectInstanceIsRun()
		{
			// This test should run the rule that has the matching input.  
			string flowId = "ff84d03e-a34d-4cd9-8fa9-7c63e5b7108b";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["SingleInput"] = "Test";
			inputData["Poo"] = "Nothing";
			// Selects which instance of the template rule set to run. Only the instance matching
			// this identifier should execute, giving one result.
			inputData["RuleFlowSetId"] = "7f2466f7-b1c4-4cc3-98ab-a12ef7ea0542";

			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results.Length == 1, "Only one rule should have been run");


		}


		/// <summary>
		/// TEST: Test Rule set with a Flow Set Abort setting of "On First True".  
		/// </summary>
		public void RunFlowSetTestsAbortOnTrue()
		{
			string flowId = "9dbc332e-e139-471a-9774-e2174cd5e3f5";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["Flow Number To Stop On"] = 1;
			// Unlike the wrapped flow set test, this flow returns the rule result array, so the
			// count of entries shows where the abort happened.
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 1, "Should have stopped at the first rule, but returned {0} rule set results", results.Length);

			inputData["Flow Number To Stop On"] = 2;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 2, "Should have stopped at the second rule, but returned {0} rule set results", results.Length);

			inputData["Flow Number To Stop On"] = 3;
			results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 3, "Should have stopped at the third rule, but returned {0} rule set results", results.Length);
		}

		/// <summary>
		/// TEST: Test Run Rule Step.  
		/// </summary>
		public void EnsureRunRuleStepStepCanOverrideRuleSetSettings()
		{
			string flowId = "1909b46b-b2f5-11e4-82a5-40167ead40c2";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			inputData["String Input"] = "Some Value";
			// The same "Rule Index to End On" of 1 that stops the abort-on-true rule set after one
			// rule. Here the Run Rule step's own settings override that abort behaviour, so all
			// four rules are expected.
			inputData["Rule Index to End On"] = 1;
			var results = GetRuleRunResultsFromFlowSetRunFlow(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length == 4, "Should have run all rules but seemed to stop early.");
		}
		/// <summary>
		/// Expects the first data pair to hold a BoolFlowSetRunResult array. The direct cast throws
		/// InvalidCastException for any other type, while a null output reaches AssertNotNull and
		/// fails with its message.
		/// </summary>
		BoolFlowSetRunResult[] GetRuleRunResultsFromFlowSetRunFlow(string flowId, Dictionary<string, object> inputData)
		{
			var execution = RunFlowSetGetResults(flowId, inputData);
			var results = (BoolFlowSetRunResult[])execution[0].OutputValue;
			FrameworkUnitTestAssertion.AssertNotNull(results, "No rule set results were found.");
			return results;
		}
		/// <summary>
		/// Runs a stored flow to completion and returns the data pairs of its first completed
		/// result. The assertions inside it guarantee callers a non-empty array, so indexing [0] is
		/// valid after it returns.
		/// </summary>
		static DataPair[] RunFlowSetGetResults(string flowId, Dictionary<string, object> inputData)
		{
			TorveNor.Design.Flow.Flow flow;
			try
			{
				flow = FlowEngine.LoadFlowByID(flowId, false, true);
			}
			catch
			{
				// Any failure while loading becomes this one message, so the caller sees the same
				// exception whatever caused the load to fail.
				throw new Exception("Could not load flow");
			}
			var result = new FlowStateData(inputData);
			// Each run is given a fresh Guid string as its identifier. Blocking on Result makes
			// the run synchronous, and the "as" cast yields null when the engine ends in any state
			// other than completed, which the next assertion reports.
			var completedResult = FlowEngine.Start(flow, result, false, Guid.NewGuid().ToString()).Result as CompletedResult;
			FrameworkUnitTestAssertion.Assert(completedResult != null && completedResult.Results.Length != 0, "No result data from rule set.");
			// Only the first completed result is used; any further results are ignored.
			var execution = completedResult.Results[0].ResultData;
			FrameworkUnitTestAssertion.Assert(execution != null && execution.Length != 0, "No result data from rule set.");
			return execution;
		}

		public void ScoringSum()
		{
			string flowId = "e48b9b10-7ece-4cdc-91cb-f5dd8fbcbd00";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// Given as an int, while the score is compared as a decimal. Per the assertions, a
			// base value of 6 scores 12 and 15 scores 18.
			inputData["Base Value"] = 6;
			var results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			var scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			// Equals on the boxed output requires a decimal; a boxed int 12 would not equal 12m
			// and the assertion would fail.
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(12m), "Expected 12, but did not get it.");

			inputData["Base Value"] = 15;
			results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(18m), "Expected 18, but did not get it.");
		}

		public void ScoringMax()
		{
			string flowId = "be8d9906-be15-4111-99fc-6eab25b87621";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// The input is a string, and the flow's rules produce numeric scores from it. The
			// expected maximum is 10 for "10" and 100 for "153".
			inputData["Some String"] = "10";
			var results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			var scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(10m), "Expected 10, but did not get it.");

			inputData["Some String"] = "153";
			results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(100m), "Expected 100, but did not get it.");
		}

		public void ScoringMin()
		{
			string flowId = "0b15a14f-3f0d-4fe7-b999-37007110d070";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// Expected minimum scores are 1 for "a" and 2 for "b".
			inputData["String Test"] = "a";
			var results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			var scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(1m), "Expected 1, but did not get it.");

			inputData["String Test"] = "b";
			results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(2m), "Expected 2, but did not get it.");
		}

		public void ScoringAvg()
		{
			string flowId = "0db556bc-5b97-4766-8738-43c1555e8c82";
			Dictionary<string, object> inputData = new Dictionary<string, object>();
			// Runs with no inputs, so the average of 3 comes from the rules alone.
			var results = RunFlowSetGetResults(flowId, inputData);
			FrameworkUnitTestAssertion.Assert(results != null && results.Length > 1, "Should have run all rules but seemed to stop early.");
			var scoreResult = results.FirstOrDefault(x => x.Name == "Score");
			FrameworkUnitTestAssertion.Assert(scoreResult != null && scoreResult.OutputValue.Equals(3m), "Expected 3, but did not get it.");
		}

		public void ScoringCustom()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("morgan");
		}

		public void RunTemplateRuleSetInstance()
		{
			// The {0} placeholder is replaced with the portal base URL from settings. The query
			// string selects the flow, the API action, the login and JSON output.
			string flowURL = "{0}/Primary/?FlowId=ff84d03e-a34d-4cd9-8fa9-7c63e5b7108b&Action=api&userid=admin%40company.example&password=admin&outputtype=JSON";
			string flowPost = "{ \"Single Input\": \"TEST\", \"Poo\": \"Nothing\", \"RuleFlowSetId\": \"7f2466f7-b1c4-4cc3-98ab-a12ef7ea0542\" }";
			// HttpPost.POST sends the JSON body. A null response is treated as a failure in the
			// else branch.
			var resultString = HttpPost.POST(String.Format(flowURL, Settings.GetSettings().PortalBaseUrl), flowPost, false);
			if (resultString != null)
			{
				// A login form in the response means the credentials were not accepted, even
				// though the request returned text.
				if (resultString.Contains("<div class=\"login\">")) FrameworkUnitTestAssertion.AssertAlways("Login page shown but not expected.");
				// Plain substring match, so it depends on the JSON being written with no space
				// after the colon.
				if (!resultString.Contains("\"RuleResultData\":true")) FrameworkUnitTestAssertion.AssertAlways("True result could not be found.");
			}
			else
			{
				FrameworkUnitTestAssertion.AssertAlways("No Result Data Found, but was expected");
			}
		}

		public void RunTemplateRuleSetInstanceByNameNotId()
		{
			string flowURL = "{0}/Primary/?FlowId=ff84d03e-a34d-4cd9-8fa9-7c63e5b7108b&Action=api&userid=admin%40company.example&password=admin&outputtype=JSON";
			// Same call as the previous test, but RuleFlowSetId holds the instance's name rather
			// than its identifier, checking that lookup by name also resolves.
			string flowPost = "{ \"Single Input\": \"TEST\", \"Poo\": \"Nothing\", \"RuleFlowSetId\": \"SingleInAsTEST\" }";
			var resultString = HttpPost.POST(String.Format(flowURL, Settings.GetSettings().PortalBaseUrl), flowPost, false);
			if (resultString != null)
			{
				if (resultString.Contains("<div class=\"login\">")) FrameworkUnitTestAssertion.AssertAlways("Login page shown but not expected.");
				if (!resultString.Contains("\"RuleResultData\":true")) FrameworkUnitTestAssertion.AssertAlways("True result could not be found.");
			}
			else
			{
				FrameworkUnitTestAssertion.AssertAlways("No Result Data Found, but was expected");
			}
		}


		public void CreateSetElements()
		{
			// create a set element for Eval rule set types
			string entityId = "e343d210-eee2-4ced-84ae-0fbe57053e92";
			string entityId2 = "a16b1265-9892-4a9e-9a7a-ad46082f8111";
			// Both start as null so each finally block can tell whether CreateSetElement succeeded
			// before deleting.
			string regId = null, regId2 = null;

			try
			{
				// A template source flow is expected to get the template rule behaviour type,
				// checked by full type name below.
				regId = SetElementActions.CreateSetElement(SetElementType.DecisionTable, "TemplateEvalFlow", entityId);
				var reg = ConfigurationStorageService.GetInternal(UserContextHolder.GetCurrent(), regId, false);
				FrameworkUnitTestAssertion.Assert(reg.ElementAttribute.Contains(ElementType.SetElement), "No required ElementType");
				FrameworkUnitTestAssertion.Assert(reg.BehaviorType == typeof (FlowSetDataReturnRuleTemplateFlowBehavior).FullName, string.Format("Behavior is {0}, but expected behavior is {1}", reg.BehaviorType, typeof (FlowSetDataReturnRuleTemplateFlowBehavior).FullName));
			}
			finally
			{
				// Runs even when an assertion throws. When creation itself fails, regId is still
				// null and nothing is deleted.
				if (regId != null) ConfigurationStorageService.Instance.Delete(UserContextHolder.GetCurrent(), regId);
			}

			try
			{
				// A non-template flow is expected to get the plain data-return rule behaviour
				// instead.
				regId2 = SetElementActions.CreateSetElement(SetElementType.DecisionTable, "TestEvalFlow", entityId2);
				var reg = ConfigurationStorageService.GetInternal(UserContextHolder.GetCurrent(), regId2, false);
				FrameworkUnitTestAssertion.Assert(reg.ElementAttribute.Contains(ElementType.SetElement), "No required ElementType");
				FrameworkUnitTestAssertion.Assert(reg.BehaviorType == typeof(FlowSetDataReturnRuleFlowBehavior).FullName, string.Format("Behavior is {0}, but expected behavior is {1}", reg.BehaviorType, typeof(FlowSetDataReturnRuleFlowBehavior).FullName));

			}
			finally
			{
				if (regId2 != null) ConfigurationStorageService.Instance.Delete(UserContextHolder.GetCurrent(), regId2);
			}


		}

		public void RunConditionalRuleSet()
		{
			string conditionalRuleSetFlowId = "f82695fe-ebfb-11e8-9359-f8633fdc1c65";
			string conditionalRuleSetTestFlowId = "59de0244-ebfb-11e8-9359-f8633fdc1c65";
			var inputData = new Dictionary<string, object>();
			inputData["PetType"] = "cat";

			// The same input goes to the rule set directly and then to a flow that runs it, and
			// both must return 2020.
			var result = RunFlowSetGetResults(conditionalRuleSetFlowId, inputData);
			// Convert.ToInt32 accepts any numeric output type, unlike the short unboxing cast used
			// in the wrapped flow set tests.
			FrameworkUnitTestAssertion.Assert(result != null && Convert.ToInt32(result[0].OutputValue) == 2020, "Expected 2020, but did not get it.");

			result = RunFlowSetGetResults(conditionalRuleSetTestFlowId, inputData);
			FrameworkUnitTestAssertion.Assert(result != null && Convert.ToInt32(result[0].OutputValue) == 2020, "Expected 2020, but did not get it.");

			var portalUrl = Helpers.GetBaseUrl();
			// A third path reaches the same logic through the portal API. It asks for XML output
			// and reads the first Score element's text, which must be "2020".
			var restUrl = $"{portalUrl}/?FlowId=373830aa-cb41-43b6-8505-5eb95950d0ea&Action=api";
			var data = new Dictionary<string, string>();
			data.Add("outputtype", "XML");
			data.Add("userid", "admin@company.example");
			data.Add("password", "admin");
			data.Add("PetType", "cat");

			string restResult = PortalURLTests.MakePostRequestAndGetResponseText(restUrl, data);
			XmlDocument myData = Helpers.ValidateXMLData(restResult, "Done");
			XmlNodeList scoreNodes = myData.GetElementsByTagName("Score");
			FrameworkUnitTestAssertion.Assert(scoreNodes != null && scoreNodes.Count > 0 && scoreNodes[0].InnerText == "2020", "Expected 2020, but did not get it.");
		}

		public void ActionRuleShoulNotOutputData()
		{
			var flowId = "26d626fe-b866-4453-a86e-206922914a2c";
			// A new dictionary is filled with one input through Also and then passed to the run.
			var inputData = new Dictionary<string, object>().Also(d => d.Add("input1", "input value"));

			var results = RunFlowSetGetResults(flowId, inputData);
			// Takes the first data pair's output as a rule result array and checks its first rule.
			var result = (results.First().OutputValue as BoolFlowSetRunResult[]).First();

			// An action rule performs work without returning a value, so RuleResult must have no
			// value. ExceptionDetails must be null, showing the rule did not fail.
			FrameworkUnitTestAssertion.Assert(!result.RuleResult.HasValue, "Expected no output");
			FrameworkUnitTestAssertion.Assert(result.ExceptionDetails == null,
				"Expected flow is completed successfully");
		}
	}

}
