/*
 * Runs stored rules, truth tables and flows by fixed IDs and asserts on what comes back: return
 * values, output pairs, flow state, thrown exceptions, edit-session display data and audit rows.
 * Most tests call RuleEngine, TruthTableEngine, FlowEngine or a service singleton once or a few
 * times and check the result through FrameworkUnitTestAssertion. Editing tests first open a rule
 * edit session and pass its RuleSessionId to every later call (sampling, step moves, sequence
 * edits, display data). The three anchor/verb tests share the rule and step IDs held in two
 * readonly fields, check the starting state through CheckInitialStepState, and end by cancelling
 * the edit session. Expected values depend entirely on the configuration stored under each ID.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.Design.Flow.Service.Debugging.DebugData;
using TorveNor.Design.Flow.Service.Debugging.Events;
using TorveNor.Design.Flow.Service.TruthTable;
using TorveNor.Design.Form;
using TorveNor.Logging;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Permissions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Design.Flow;
using NUnit.Framework;
using GenericCommunicationStep = TorveNor.Design.Flow.CoreSteps.Notification.GenericCommunicationStep;
using Rule = TorveNor.Design.Flow.Rule;
using RuleStep = TorveNor.Design.Flow.RuleStep;
using CoreServices = TorveNor.ServiceLayer.CoreServices;
using JaltaTec.UnitTests.Design.Flow.Steps;
using JaltaTec.UnitTests.Tests.Design.Rule;
using TorveNor.Design.Flow.Service.Edit.Mapping;
using TorveNor.Design.Flow.SystemConstants;
using TorveNor.Design.Flow.Service.Execution;
using JaltaTec.UnitTests.Web;


namespace JaltaTec.UnitTests.Design.Flow
{
    /// <summary>
    /// Tagged with a test category for the framework runner; every public method takes no arguments
    /// and returns void, and CheckInitialStepState is the only private helper.
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    public class RuleTests : IUnitTest
    {
        /// <summary>
        /// Rule opened for editing by AddAnyGroup and MoveStep; both then sample it with a second,
        /// different rule ID passed to StartSampling.
        /// </summary>
        public const string MULTIPLE_ANY_RULE_ID = "df0fbac1-8f7d-4ce0-baae-77c996ab8724";


        /// <summary>
        /// Runs the rule with no inputs and expects the string "trueval" back.
        /// </summary>
        public void DataReturnRule()
        {
            var ruleId = "eb7b0a2b-7b27-47f2-8487-34ad2574e539";
            var retVal = RuleEngine.RunRule(ruleId);
            // The type check comes before the value check, so a non-string result is reported with
            // its own message.
            FrameworkUnitTestAssertion.Assert(retVal is string, "return should be string");
            FrameworkUnitTestAssertion.Assert(retVal.Equals("trueval"), "return should be trueval");
        }

        /// <summary>
        /// The IDs are crossed on purpose by the code: the rule stored under ruleIdFalse is
        /// expected to return true, and the rule under ruleIdTrue is expected to return false.
        /// </summary>
        public void EitherOrRule()
        {
            var ruleIdTrue = "0e7cb8a6-3442-11e9-b468-000c296ee5e8";
            var ruleIdFalse = "d0a245c0-343e-11e9-b468-000c296ee5e8";

            var resultTrue = RuleEngine.RunRule(ruleIdFalse);
            var resultFalse = RuleEngine.RunRule(ruleIdTrue);

            // The casts to bool throw InvalidCastException, or NullReferenceException on null, if
            // a rule returns anything other than a boxed bool.
            FrameworkUnitTestAssertion.Assert((bool)resultTrue, "There should be true - Either/Or");
            FrameworkUnitTestAssertion.Assert(!(bool)resultFalse, "There should be false - Either/Or");
        }

        /// <summary>
        /// Feeds array-valued inputs to two rules and expects both to return true.
        /// </summary>
        public void RuleListContains()
        {
            var ruleId = "57da0580-36a0-11e9-b477-000c299a1a1c";
            var ruleIdStr = "49f0c8ae-3857-11e9-b47b-000c299a1a1c";
            // Uniform arrays: every element of each array has the same value.
            DataPair[] arr = new[] {  
                new DataPair("boolarr",new bool[] {true,true,true }),
                new DataPair("intarr",new int[] { 10, 10, 10, 10,10 }),
                new DataPair("strarr",new string[] { "string value" })
            };
            // Mixed arrays: each holds some elements equal to arr's values and some that differ
            // (one true of three, four 10s and an 11, one "string value" between two empty
            // strings).
            DataPair[] arrWrong = new[] {
                new DataPair("boolarr",new bool[] {false,true,false }),
                new DataPair("intarr",new int[] { 10, 10,11, 10,10 }),
                new DataPair("strarr",new string[] { "","string value" ,""})
        };
            // The first rule gets the uniform arrays and the second gets the mixed ones; both
            // results are cast straight to bool.
            bool result = (bool)RuleEngine.RunRule(ruleId, arr);
            bool resultStr = (bool)RuleEngine.RunRule(ruleIdStr, arrWrong);

            FrameworkUnitTestAssertion.Assert(result, "There should be true");
            FrameworkUnitTestAssertion.Assert(resultStr, "There should be true");
        }

        public void LogicRule()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("morgan");
        }



        public void RuleThrowingError()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("morgan");
        }

        /// <summary>
        /// Checks that the flow's "Result" output is a whole list whose contents depend on the
        /// "input" value.
        /// </summary>
        public void ReturnIsAList()
        {
            DataPair[] args1 = {new DataPair("Result", new[] { "a", "b", "c" }) };
            DataPair[] args2 = { new DataPair("Result", new[] { "x", "y", "z" }) };
            DataPair[] args3 = { new DataPair("Result", null) };

            // Input "ok" must yield the list a, b, c.
            FlowTestUtility.AssertFlowResult("d0f9d5d1-3b9d-11ea-b110-9078415702be", new[] { new DataPair("input", "ok") }, args1);
            // Input "not-ok" must yield the different list x, y, z.
            FlowTestUtility.AssertFlowResult("d0f9d5d1-3b9d-11ea-b110-9078415702be", new[] { new DataPair("input", "not-ok") }, args2);
            // With an empty input array, not null, the expected "Result" pair holds null.
            FlowTestUtility.AssertFlowResult("d0f9d5d1-3b9d-11ea-b110-9078415702be", new DataPair[0], args3);

        }

        public void WrongInputTypesTruthTable()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("morgan");
        }

        public void NotEnabled()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("morgan");
        }

        public void DatesOutOfRange()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("morgan");
        }

        /// <summary>
        /// The rule takes an input named "value"; "a" must give true and "d" must give false.
        /// </summary>
        public void NamingConflictInputRule()
        {
            string id = "826a7be5-68d9-4213-80d2-a8ae623cc843";
            // Uses the RunRule overload that takes a single DataPair rather than an array.
            var result = RuleEngine.RunRule(id, new DataPair("value", "a"));
            FrameworkUnitTestAssertion.Assert((bool)result, "expected true result");

            result = RuleEngine.RunRule(id, new DataPair("value", "d"));
            FrameworkUnitTestAssertion.Assert(!(bool)result, "expected false result");
        }

        /// <summary>
        /// Same input name and values as the rule test, but run through a truth table, which
        /// returns an array of result pairs.
        /// </summary>
        public void NamingConflictInputTruthTable()
        {
            string id = "f5a487a3-2e30-4bf8-a87c-e438e3877416";
            // A fresh GUID string is passed as the third argument on every run.
            var result = TruthTableEngine.RunTruthTable(id, new[] { new DataPair("value", "a") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.Assert(result.Length == 1, "expected one result");

            result = TruthTableEngine.RunTruthTable(id, new[] { new DataPair("value", "d") }, Guid.NewGuid().ToString());
            // A non-matching value must still produce exactly one row: the default, with value
            // false. The static Equals compares the boxed value and returns false for null.
            FrameworkUnitTestAssertion.Assert(result.Length == 1 && Equals(result[0].Value, false), "expected default result with false value");
        }

        /// <summary>
        /// Two pairs share the name "Uname", and the truth table run must reject them with a
        /// BusinessRuleException.
        /// </summary>
        public void DuplicateDataStartTruthTable()
        {
            DataPair[] initialData = new[]{
                new DataPair("Uname", "test"),
                new DataPair("Uname", "test"),
                new DataPair("PWD", "test")
            };

            try
            {
                // If the run does not throw, the plain Exception raised on the next line is caught
                // below. It is not a BusinessRuleException, so it is rethrown and the test fails.
                TruthTableEngine.RunTruthTable("87af6084-a10e-4554-a5a7-2400194f2a08", initialData, Guid.NewGuid().ToString());
                throw new Exception("Expected Exception");
            }
            catch (Exception err)
            {
                // Only BusinessRuleException is accepted; any other exception type propagates out
                // of the test.
                if (err is BusinessRuleException)
                {
                    //expected.
                }
                else
                {
                    throw err;
                }
            }
        }

        /// <summary>
        /// Same duplicate-name input and table as above, sent through the multiple-results entry
        /// point, which must reject it the same way.
        /// </summary>
        public void DuplicateDataStartTruthTableMultipleResults()
        {
            DataPair[] initialData = new[]{
                new DataPair("Uname", "test"),
                new DataPair("Uname", "test"),
                new DataPair("PWD", "test")
            };

            try
            {
                // As in the single-result test, a missing exception turns into a rethrown plain
                // Exception.
                TruthTableEngine.RunTruthTableForMultipleResults("87af6084-a10e-4554-a5a7-2400194f2a08", initialData, Guid.NewGuid().ToString());
                throw new Exception("Expected Exception");
            }
            catch (Exception err)
            {
                if (err is BusinessRuleException)
                {
                    //expected.
                }
                else
                {
                    throw err;
                }
            }
        }

        /// <summary>
        /// A rule run must also reject two inputs with the same name, here "TestInputData", with a
        /// BusinessRuleException.
        /// </summary>
        public void DuplicateDataStartRule()
        {
            DataPair[] initialData = new[]{
                new DataPair("TestInputData", "test"),
                new DataPair("TestInputData", "test")
            };

            try
            {
                // This RunRule overload takes an array plus a fresh GUID string.
                RuleEngine.RunRule("ac3adbb0-ee11-4abe-bcf2-cf0967a52e1e", initialData, Guid.NewGuid().ToString());
                throw new Exception("Expected Exception");
            }
            catch (Exception err)
            {
                if (err is BusinessRuleException)
                {
                    //expected.
                }
                else
                {
                    throw err;
                }
            }
        }

        /// <summary>
        /// Opens every stored rule for editing as the root user and requests its display data and
        /// validation issues. Only a thrown exception counts; the returned data is discarded.
        /// </summary>
        public void OpeningExistingRulesTest()
        {
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // Lists all configuration registrations of type Rule visible to the root context.
            ElementRegistration[] regs = ConfigurationStorageService.Instance.FindConfigurations(context, ElementType.Rule);

            if (ArrayUtilities.IsNotEmpty(regs))
            {

            }

            // Each rule gets its own try block, so one failing rule is reported through
            // AssertAlways with its name, folder path and exception instead of stopping the loop
            // at the first error.
            foreach (ElementRegistration reg in regs)
            {
                try
                {
                    // The session ID from opening the rule is the handle for both follow-up calls.
                    string sessionId = RuleEditService.Instance.OpenRuleForEditing(context, reg.ComponentRegistrationId).RuleSessionId;
                    RuleEditService.Instance.GetStepDisplayData(context, sessionId);
                    RuleEditService.Instance.GetValidationIssues(context, sessionId);
                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Cannot testing rule {0} in folder {1}. Exception {2}",
                        reg.EntityName, reg.FolderFullPath, err);
                }
            }
        }

        /// <summary>
        /// Runs the rule through the execution service and expects its output to be an array of
        /// named pairs in a fixed order.
        /// </summary>
        public void ShouldReturnActionOutputs()
        {
            string ruleId = "0f2492f9-62b4-11e9-b239-f8633fd1a537";

            DataPair result = RuleExecutionService.Instance.RunRule(UserContextHolder.GetCurrent(), ruleId);
            // The cast with "as" yields null if the output is not a DataPair array, and the
            // indexing below would then throw.
            DataPair[] outputs = result.OutputValue as DataPair[];

            // The order is fixed: index 0 is the boolean DefaultOutputData, 1 is "output", and 2
            // and 3 are the two inputs as the rule changed them.
            FrameworkUnitTestAssertion.Assert(outputs[0].Name == "DefaultOutputData", "Expected 'DefaultOutputData' but got '" + outputs[0].Name + "'");
            FrameworkUnitTestAssertion.Assert((bool)outputs[0].OutputValue, "Expected output is true");
            FrameworkUnitTestAssertion.Assert(outputs[1].Name == "output", "Expected 'output' but got " + outputs[1].Name);
            FrameworkUnitTestAssertion.Assert((String)outputs[1].OutputValue == "TRUE", "Expected output is 'TRUE'");
            FrameworkUnitTestAssertion.Assert(outputs[2].Name == "input1", "Expected 'input1' but got " + outputs[2].Name);
            string out1 = (string)outputs[2].OutputValue;
            FrameworkUnitTestAssertion.Assert(out1 == "changed input1", "Expected output is 'changed input 1', but got '"
                + out1 + "'");
            FrameworkUnitTestAssertion.Assert(outputs[3].Name == "input2", "Expected 'input2', but got " + outputs[3].Name);
            string out2 = (string)outputs[3].OutputValue;
            FrameworkUnitTestAssertion.Assert(out2 == "changed input2", "Expected output is 'changed input 2', but got '"
                + out2 + "'");

        }

        /// <summary>
        /// Runs one rule three times with different "testee" sentences. The first sentence must
        /// give true and the second and third false.
        /// </summary>
        public void TestExecutionOfRuleWithNot()
        {
            
            AbstractUserContext ctx = UserContextHolder.GetCurrent();
            DataPair data;

            // RunRuleWithData passes the pair as the rule's input data under the current user
            // context.
            data = RuleExecutionService.Instance.RunRuleWithData(ctx, "2f8daf71-ec46-4250-b255-fc9b636cfbc2", new DataPair("testee", "Gigi was here."));
            FrameworkUnitTestAssertion.AssertNotNull(data, "Null result received from server.");
            // The result is checked for null and for a boxed bool before the cast, so a wrong type
            // fails through the assertion message rather than an InvalidCastException.
            FrameworkUnitTestAssertion.Assert(data.OutputValue != null && (data.OutputValue is bool), @"Non-Boolean result received: '{0}'.", data.OutputValue);
            FrameworkUnitTestAssertion.Assert((bool)data.OutputValue, "Execution returned wrong value.");

            // The second sentence must make the rule return false.
            data = RuleExecutionService.Instance.RunRuleWithData(ctx, "2f8daf71-ec46-4250-b255-fc9b636cfbc2", new DataPair("testee", "Costel was here."));
            FrameworkUnitTestAssertion.AssertNotNull(data, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(data.OutputValue != null && (data.OutputValue is bool), @"Non-Boolean result received: '{0}'.", data.OutputValue);
            FrameworkUnitTestAssertion.Assert(!(bool)data.OutputValue, "Execution returned wrong value.");

            // The third sentence must also give false.
            data = RuleExecutionService.Instance.RunRuleWithData(ctx, "2f8daf71-ec46-4250-b255-fc9b636cfbc2", new DataPair("testee", "Gigi ate Costel."));
            FrameworkUnitTestAssertion.AssertNotNull(data, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(data.OutputValue != null && (data.OutputValue is bool), @"Non-Boolean result received: '{0}'.", data.OutputValue);
            FrameworkUnitTestAssertion.Assert(!(bool)data.OutputValue, "Execution returned wrong value.");
        }

        /// <summary>
        /// Samples the rule opened for editing, adds three any-group steps under the same parent
        /// step, then samples again. Both samplings must report success with the same count
        /// argument of 5.
        /// </summary>
        public void AddAnyGroup()
        {
            const string rule_id = "0651f5b0-6f5f-4fa5-be37-beb158e2d018";
            // Edits are made on the session copy of MULTIPLE_ANY_RULE_ID; rule_id is passed
            // separately to StartSampling.
            RuleEditSession session = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), MULTIPLE_ANY_RULE_ID);

            RuleProgressDataHolder results = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, rule_id);
            RuleTestsHelper.AssertRuleProgress(results, RuleExecutionResult.Successful, 5);

            // The same parent step ID is used for all three additions, so they stack under one
            // step.
            RuleEditService.Instance.AddAnyGroupStep(UserContextHolder.GetCurrent(), session.RuleSessionId, "334fe9ec-7f1b-4884-b062-67c4fe40ff82");
            RuleEditService.Instance.AddAnyGroupStep(UserContextHolder.GetCurrent(), session.RuleSessionId, "334fe9ec-7f1b-4884-b062-67c4fe40ff82");
            RuleEditService.Instance.AddAnyGroupStep(UserContextHolder.GetCurrent(), session.RuleSessionId, "334fe9ec-7f1b-4884-b062-67c4fe40ff82");


            // Sampling again on the same session runs the edited rule; the expectation does not
            // change after the additions.
            results = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, rule_id);
            RuleTestsHelper.AssertRuleProgress(results, RuleExecutionResult.Successful, 5);
        }

        /// <summary>
        /// Moves one step down and then back up, and checks which anchor the first executed step
        /// evaluates after each move.
        /// </summary>
        public void MoveStep()
        {
            const string rule_id = "0651f5b0-6f5f-4fa5-be37-beb158e2d018";
            RuleEditSession session = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), MULTIPLE_ANY_RULE_ID);

            RuleProgressDataHolder results = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, rule_id);
            RuleTestsHelper.AssertRuleProgress(results, RuleExecutionResult.Successful, 5);

            // The first progress entry is cast to RuleStepExecutedProgressData, which throws
            // InvalidCastException if it is another progress type.
            string anchor = ((RuleStepExecutedProgressData)results.Progress[0]).Evaluation.Anchor;
            FrameworkUnitTestAssertion.Assert(anchor == "morgan", "Wrong anchor: " + anchor);

            string id = "7804e8cd-f0e0-40a7-8eda-526e2f5a0a85";

            // Moving the step down changes which step runs first, so the first evaluated anchor
            // changes.
            RuleEditService.Instance.MoveStepDown(UserContextHolder.GetCurrent(), session.RuleSessionId, id);
            results = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, rule_id);
            RuleTestsHelper.AssertRuleProgress(results, RuleExecutionResult.Successful, 5);

            anchor = ((RuleStepExecutedProgressData)results.Progress[0]).Evaluation.Anchor;
            FrameworkUnitTestAssertion.Assert(anchor == "blake", "Wrong anchor: " + anchor);

            // Moving the same step back up must restore the original first anchor.
            RuleEditService.Instance.MoveStepUp(UserContextHolder.GetCurrent(), session.RuleSessionId, id);
            results = RuleEditService.Instance.StartSampling(UserContextHolder.GetCurrent(), session.RuleSessionId, rule_id);
            RuleTestsHelper.AssertRuleProgress(results, RuleExecutionResult.Successful, 5);

            anchor = ((RuleStepExecutedProgressData)results.Progress[0]).Evaluation.Anchor;
            FrameworkUnitTestAssertion.Assert(anchor == "morgan", "Wrong anchor: " + anchor);
        }

        /// <summary>
        /// Starts a flow with empty state and checks that two rule outputs, "aa" and "cc", land in
        /// the final flow state as objects with named fields.
        /// </summary>
        public void MultiRuleTest()
        {
            var id = "2bb3389c-53a7-11e8-ab02-a434d9a1cdb7";
            // The flow is loaded by ID and started with new FlowStateData, false and a fresh GUID
            // string.
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow(id), new FlowStateData(), false, Guid.NewGuid().ToString());

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("aa"), "aa is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("cc"), "cc is not present");

            // The "aa" entry is an object read field by field with DataUtilities.GetValue;
            // ToString on a missing (null) field would throw.
            object ruleData = result.LastFlowStateData["aa"];
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "a").ToString() == "aa", "aa does not have right value");
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "b").ToString() == "bb", "bb does not have right value");

            ruleData = result.LastFlowStateData["cc"];
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "c").ToString() == "cc", "cc does not have right value");
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "d").ToString() == "dd", "dd does not have right value");
        }


        /// <summary>
        /// Like MultiRuleTest but through truth tables, with a third entry "ee" that must hold an
        /// array.
        /// </summary>
        public void MultiTruthTableTest()
        {
            var id = "ba1255c5-53aa-11e8-ab02-a434d9a1cdb7";
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow(id), new FlowStateData(), false, Guid.NewGuid().ToString());

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("aa"), "aa is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("cc"), "cc is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("ee"), "ee is not present");

            object ruleData = result.LastFlowStateData["aa"];
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "a").ToString() == "aa", "aa does not have right value");
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "b").ToString() == "bb", "bb does not have right value");

            ruleData = result.LastFlowStateData["cc"];
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "c").ToString() == "cc", "cc does not have right value");
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetValue(ruleData, "d").ToString() == "dd", "dd does not have right value");

            ruleData = result.LastFlowStateData["ee"];
            // For "ee" only the array type is checked, not its contents.
            FrameworkUnitTestAssertion.Assert(ruleData.GetType().IsArray, "ee is array");

        }

        /// <summary>
        /// Unlike MultiRuleTest, the flow state holds plain values under "a" to "d" instead of
        /// objects with fields.
        /// </summary>
        public void MultiRuleValueTest()
        {
            var id = "62781411-53ac-11e8-ab02-a434d9a1cdb7";
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow(id), new FlowStateData(), false, Guid.NewGuid().ToString());

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("a"), "a is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("b"), "b is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("c"), "c is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("d"), "d is not present");

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["a"].ToString() == "aa", "a has wrong value");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["b"].ToString() == "bb", "b has wrong value");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["c"].ToString() == "cc", "c has wrong value");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["d"].ToString() == "dd", "d has wrong value");
        }

        /// <summary>
        /// Truth-table version of the plain-value case, with two keys "a" and "b".
        /// </summary>
        public void MultiTruthTableValueTest()
        {
            var id = "f849b7ed-53ad-11e8-ab02-a434d9a1cdb7";
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow(id), new FlowStateData(), false, Guid.NewGuid().ToString());

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("a"), "a is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("b"), "b is not present");

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["a"].ToString() == "aa", "a has wrong value");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["b"].ToString() == "bb", "b has wrong value");
        }

        /// <summary>
        /// A truth table with no matching row. The same keys must still be present, but with the
        /// other values "cc" and "dd" instead of "aa" and "bb".
        /// </summary>
        public void MultiTruthTableValueMissTest()
        {
            var id = "d6b72508-53ae-11e8-ab02-a434d9a1cdb7";
            PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow(id), new FlowStateData(), false, Guid.NewGuid().ToString());

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("a"), "a is not present");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData.ContainsValue("b"), "b is not present");

            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["a"].ToString() == "cc", "a has wrong value");
            FrameworkUnitTestAssertion.Assert(result.LastFlowStateData["b"].ToString() == "dd", "b has wrong value");
        }

        /// <summary>
        /// A rule with no else branch and a hidden multi-output end result must return a non-null
        /// pair whose value is an empty DataPair array.
        /// </summary>
        public void NoElseReturnsNothing()
        {
            const string ruleId = "71d05863-af87-11e8-ae20-9cb6d0e0433e";

            // The rule is opened for editing only to get a Rule object for the diagnostic message
            // in the catch block.
            string sessionId = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), ruleId).RuleSessionId;
            Rule rule = RuleEditService.GetFlowFromSession(sessionId);

            try
            {
                // Run with no input data under the current user.
                DataPair result = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), ruleId);

                FrameworkUnitTestAssertion.Assert(result is not null && result.OutputValue is DataPair[] && ((DataPair[])result.OutputValue).Length == 0,
                    @"Null output expected, since End Result is hidden and multiple output");
            }
            catch (Exception err)
            {
                // On failure, the message includes the exception, the rule type and the names of
                // the data-override step's input data.
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Rule Execution Failed due to an error: {0}. Rule has a rule type - {1}, rule dummy step has input data - {2}",
                    err.ToString(), rule.RuleType, string.Join(", ", rule.GetDataOverrideStep().InputData.Select(d => d.Name))));
            }
        }

        /// <summary>
        /// A rule with no else branch and a simple boolean result must return false rather than
        /// nothing.
        /// </summary>
        public void NoElseReturnsFalse()
        {
            const string ruleId = "2495faea-b038-11e8-ae21-9cb6d0e0433e";

            DataPair result = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), ruleId);

            // The static Equals returns false for a null OutputValue, so null fails this check
            // too.
            FrameworkUnitTestAssertion.Assert(result is not null && Equals(result.OutputValue, false),
                @"False output expected, since simple boolean result");
        }

        /// <summary>
        /// Runs a flow with Year 2018 and checks that a rule audit row was added and that the
        /// newest row in the test folder names the expected rule.
        /// </summary>
        public void CaptureAuditHistoryTest()
        {
            // Row count taken before the flow runs, as the baseline for the increase check.
            long countBeforeRuleTest = new ORM<RuleAuditHistory>().GetCount();

            DataPair[] inputs = new DataPair[] { new DataPair("Year", 2018) };
            FlowExecutionService.Instance.StartFlowWithData(UserContextHolder.GetCurrent(), "df309f27-cdec-11e8-a8e1-2016d8b5209f", inputs);

            // Count after the run; the true argument is passed only to this second count.
            long countAfterRuleTest = new ORM<RuleAuditHistory>().GetCount(true);
            WhereCondition[] whereConditions = {
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, "TestRuleAuditFolderID")
            };
            // ToList fetches every matching row, then OrderBy and LastOrDefault pick the one with
            // the latest ExecutionDateTime in memory; LastOrDefault gives null if none matched.
            RuleAuditHistory ruleAuditHistory = new ORM<RuleAuditHistory>()
                .Fetch(whereConditions)
                .ToList()
                .OrderBy(a => a.ExecutionDateTime)
                .LastOrDefault();
            // Any increase passes. For example, 10 rows before and 11 after gives a difference of
            // 1, which is greater than 0.
            FrameworkUnitTestAssertion.Assert(countAfterRuleTest - countBeforeRuleTest > 0, "Rule Audit not created");
            FrameworkUnitTestAssertion.Assert(ruleAuditHistory != null, "Rule Audit not loaded");
            FrameworkUnitTestAssertion.Assert(ruleAuditHistory.RuleName == "Audit Test Rule", "error RuleName");
        }

        /// <summary>
        /// Same flow and input as CaptureAuditHistoryTest, checked against the phrase-level audit
        /// table instead.
        /// </summary>
        public void CapturePhraseAuditHistory()
        {
            long countBeforeTest = new ORM<RuleAuditPhraseHistory>().GetCount();
            DataPair[] inputs = new DataPair[] { new DataPair("Year", 2018) };
            FlowExecutionService.Instance.StartFlowWithData(UserContextHolder.GetCurrent(), 
                "df309f27-cdec-11e8-a8e1-2016d8b5209f", inputs);
            long countAfterTest = new ORM<RuleAuditPhraseHistory>().GetCount(true);
            WhereCondition[] whereConditions = {
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, "TestRuleAuditFolderID")
            };
            RuleAuditPhraseHistory ruleAuditHistory = new ORM<RuleAuditPhraseHistory>()
                .Fetch(whereConditions)
                .ToList()
                .OrderBy(a => a.ExecutionDateTime)
                .LastOrDefault();


            FrameworkUnitTestAssertion.Assert(countAfterTest - countBeforeTest > 0,
                "Audit History not created");
            FrameworkUnitTestAssertion.Assert(
                ruleAuditHistory != null,
                "Audit History not loaded");
            // The phrase must record the verb "is", the input value 2018 as the string "2018", and
            // the bracketed input name "[Year]".
            FrameworkUnitTestAssertion.Assert(ruleAuditHistory.VerbName == "is", "error VerbName");
            FrameworkUnitTestAssertion.Assert(ruleAuditHistory.ValueData == "2018", "error ValueData");
            FrameworkUnitTestAssertion.Assert(ruleAuditHistory.ValueInfo == "[Year]",
                "error ValueInfo: " + ruleAuditHistory.ValueInfo);
            FrameworkUnitTestAssertion.Assert(ruleAuditHistory.RuleName == "Audit Test Rule", "error RuleName");
        }


        /// <summary>
        /// Opens a rule and checks that steps anchored on the flow-data constants show the root
        /// account's email and ID as resolved data.
        /// </summary>
        public void ShouldShowResolvedDataWhenConstantPicked()
        {
            string ruleId = "b29461ef-4a64-11e9-b228-f8633fd1a537";
            RuleEditSession ruleEditSession = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), ruleId);
            // The session is opened with the current context, while the expected values below are
            // read from the root context.
            RuleStepDisplayData[] steps = RuleEditService.Instance.GetStepDisplayData(UserContextHolder.GetCurrent(), ruleEditSession.RuleSessionId);

            string email = UserContextHolder.GetRootUserContext().GetAccount().EmailAddress;
            // First throws InvalidOperationException if no step has this anchor text.
            RuleStepDisplayData stepDisplayData = steps.First(item => item.AnchorInfo == "Flow Data.InitiatingUserEmail");
            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.ResolvedAnchorData == email,
                "Expected " + email +
                ", but got: " + stepDisplayData.ResolvedAnchorData);

            string accountId = UserContextHolder.GetRootUserContext().GetAccount().AccountID;
            RuleStepDisplayData idstepDisplayData = steps.First(item => item.AnchorInfo == "Flow Data.InitiatingUserId");
            FrameworkUnitTestAssertion.Assert(
                idstepDisplayData.ResolvedAnchorData == accountId,
                "Expected " + accountId +
                ", but got: " + idstepDisplayData.ResolvedAnchorData);
        }

        /// <summary>
        /// Same rule as above. Steps anchored on inputs must show the input's resolved value: a
        /// literal string, the root account email, and the text "True".
        /// </summary>
        public void ShouldShowResolvedDataWhenInputPicked()
        {
            string ruleId = "b29461ef-4a64-11e9-b228-f8633fd1a537";
            RuleEditSession ruleEditSession = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), ruleId);
            RuleStepDisplayData[] steps = RuleEditService.Instance.GetStepDisplayData(UserContextHolder.GetCurrent(), ruleEditSession.RuleSessionId);

            string input1 = "test string constant input";
            var firstParamStep = steps.First(item => item.AnchorInfo == "stringConstantInput");
            FrameworkUnitTestAssertion.Assert(
                firstParamStep.ResolvedAnchorData == input1,
                "Expected " + input1 +
                ", but got: " + firstParamStep.ResolvedAnchorData);

            string email = UserContextHolder.GetRootUserContext().GetAccount().EmailAddress;
            var userParamStep = steps.First(item => item.AnchorInfo == "selectStringInput");
            FrameworkUnitTestAssertion.Assert(
                userParamStep.ResolvedAnchorData == email,
                "Expected " + email +
                ", but got: " + userParamStep.ResolvedAnchorData);

            string input3 = "True";
            var thirdInputStep = steps.First(item => item.AnchorInfo == "boolConstantInput");
            FrameworkUnitTestAssertion.Assert(
                thirdInputStep.ResolvedAnchorData == input3,
                "Expected " + input3 +
                ", but got: " + thirdInputStep.ResolvedAnchorData);
        }

        /// <summary>
        /// A step anchored on a password-typed constant must display a mask instead of the value.
        /// </summary>
        public void ShouldHideValue_ResolvedAnchorData_WhenSelectedPasswordValue()
        {
            string stepId = "6b30cb93-642a-4659-a64e-6c9472450370";
            string filedName = "Password";
            string ruleId = "5c097d11-bf37-11e9-b297-f8633fd1a537";

            RuleEditSession ruleEditSession = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), ruleId);

            RuleStepDisplayData[] steps = RuleEditService.Instance.GetStepDisplayData(UserContextHolder.GetCurrent(), ruleEditSession.RuleSessionId);

            // The step is looked up by ID here, not by anchor text.
            RuleStepDisplayData passwordParamStep = steps.First(item => item.Id == stepId);

            // The constant is found by its entity name among all flow constants. First throws if
            // none matches.
            FlowConstant flowArgumentConstant = FlowConstant
                .GetAllConstants()
                .First(item => item.EntityName == filedName);

            FrameworkUnitTestAssertion.AssertNotNull(
                flowArgumentConstant,
                $"Constant with name \"{filedName}\" is not found");
            // The real constant value is checked first, so the masked display below is shown to
            // differ from the stored value.
            FrameworkUnitTestAssertion.AssertEqual(
                flowArgumentConstant.GetConstantValue(),
                "123456789");


            // The anchor text must end with the constant's name, which confirms the step really
            // points at this constant.
            FrameworkUnitTestAssertion.Assert(
                passwordParamStep.AnchorInfo.EndsWith(filedName),
                $"Anchor should ends with \"{filedName}\", but got {passwordParamStep.AnchorInfo}");

            FrameworkUnitTestAssertion.AssertEqual(
                passwordParamStep.ResolvedAnchorData,
                "*****");
        }
        /// <summary>
        /// Rule and step shared by the three anchor/verb editing tests and by
        /// CheckInitialStepState.
        /// </summary>
        private readonly string unsetVerbRuleId = "a8d05dd7-5c4e-11e9-b232-f8633fd1a537";
        private readonly string unsetVerbStepId = "e1eb7da8-baf0-4927-b498-a7f2706be02f";

        /// <summary>
        /// Removing the first piece of the step's anchor path must reset both the anchor and the
        /// verb to their placeholder texts.
        /// </summary>
        public void ShouldUnsetVerbWhenAnchorIsEmpty()
        {
            // These edits run under a password-credentials user context instead of the current
            // one.
            var impersonationUserContext = WebTestConstants.CreatePasswordCredentialsUserContext();

            RuleEditSession ruleEditSession = RuleEditService.Instance.OpenRuleForEditing(impersonationUserContext, this.unsetVerbRuleId);


            // Confirms the starting anchor and verb, so the assertions below reflect the edit and
            // not the stored state.
            CheckInitialStepState(impersonationUserContext, ruleEditSession);


            // The sequence editor has its own SessionId, separate from the rule session's ID, and
            // that ID is used for the piece removal and the completion.
            SequentialEditSession sequenceEditor
                = RuleEditService.Instance.StartSequenceEditingSession(impersonationUserContext, ruleEditSession.RuleSessionId, this.unsetVerbStepId);

            // Remove first piece of a sequence
            SequentialService.Instance.RemovePiece(impersonationUserContext, sequenceEditor.SessionId, sequenceEditor.Sequence.First().Id);

            // Completing the sequence session comes before reading the rule's display data, where
            // the change is then checked.
            RuleEditService.Instance
                .CompleteSequenceEditingSession(impersonationUserContext, sequenceEditor.SessionId);


            RuleStepDisplayData[] steps = RuleEditService.Instance.GetStepDisplayData(impersonationUserContext, ruleEditSession.RuleSessionId);

            RuleStepDisplayData stepDisplayData = steps.First(it => it.Id == this.unsetVerbStepId);

            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.AnchorInfo == "[Select Data Element]",
                "Expected '[Select Data Element]' data");
            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.VerbInfo == "[Pick Verb]",
                "Expected '[Pick Verb]' data");

            // The rule session is cancelled, not saved, at the end of the test.
            RuleEditService
                .Instance
                .CancelRuleEdit(impersonationUserContext, ruleEditSession.RuleSessionId);
        }

        /// <summary>
        /// Removing the last piece of "Flow Data.InitiatingUserEmail" leaves the anchor "Flow
        /// Data". Since the anchor's type changed, the verb must reset to the placeholder.
        /// </summary>
        public void ShouldUnsetVerbWhenAnchorTypeIsChanged()
        {
            var impersonationUserContext = WebTestConstants.CreatePasswordCredentialsUserContext();

            RuleEditSession ruleEditSession = RuleEditService.Instance.OpenRuleForEditing(impersonationUserContext, this.unsetVerbRuleId);
            CheckInitialStepState(impersonationUserContext, ruleEditSession);

            SequentialEditSession sequenceEditor = RuleEditService.Instance.StartSequenceEditingSession(
                impersonationUserContext, ruleEditSession.RuleSessionId, this.unsetVerbStepId);

            // Remove last piece of a sequence
            SequentialService.Instance.RemovePiece(impersonationUserContext, sequenceEditor.SessionId, sequenceEditor.Sequence.Last().Id);

            // The edit is completed before the display data is read again.
            RuleEditService.Instance.CompleteSequenceEditingSession(impersonationUserContext, sequenceEditor.SessionId);

            RuleStepDisplayData[] steps = RuleEditService.Instance
                .GetStepDisplayData(impersonationUserContext, ruleEditSession.RuleSessionId);

            RuleStepDisplayData stepDisplayData = steps.First(it => it.Id == this.unsetVerbStepId);

            var (anchor, verb) = (
                "Flow Data",
                "[Pick Verb]");

            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.AnchorInfo == anchor,
                $"Expected '{anchor}' data, but got '{stepDisplayData.AnchorInfo}");
            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.VerbInfo == verb,
                $"Expected '{verb}' data, but got '{stepDisplayData.VerbInfo}'");

            // The session is cancelled so the edit is not saved.
            RuleEditService
                .Instance
                .CancelRuleEdit(impersonationUserContext, ruleEditSession.RuleSessionId);
        }

        /// <summary>
        /// Replacing the anchor with another path of the same kind must keep the verb "is" instead
        /// of resetting it.
        /// </summary>
        public void ShoudNotUnsetVerbWhenSelectedAnotherAnchorWithSameType()
        {
            var impersonationUserContext = WebTestConstants.CreatePasswordCredentialsUserContext();

            RuleEditSession ruleEditSession = RuleEditService.Instance.OpenRuleForEditing(impersonationUserContext, this.unsetVerbRuleId);
            CheckInitialStepState(impersonationUserContext, ruleEditSession);

            // The replacement path sits under the same "Flow Data" root as the initial anchor.
            string newAnchor = "Flow Data.BaseUrlToPortal";

            SequentialEditSession sequenceEditor = RuleEditService.Instance
                .StartSequenceEditingSession(impersonationUserContext, ruleEditSession.RuleSessionId, this.unsetVerbStepId);

            // Replace the sequence with another anchor path
            SequentialService.Instance.ReplaceByPath(
                impersonationUserContext, sequenceEditor.SessionId, newAnchor);

            // The edit is completed before the display data is read again.
            RuleEditService.Instance.CompleteSequenceEditingSession(impersonationUserContext, sequenceEditor.SessionId);

            RuleStepDisplayData[] steps = RuleEditService.Instance.GetStepDisplayData(impersonationUserContext, ruleEditSession.RuleSessionId);

            RuleStepDisplayData stepDisplayData = steps.First(it => it.Id == this.unsetVerbStepId);

            // The interpolation just yields newAnchor unchanged; the display must show the new
            // path and the verb kept as "is".
            var (anchor, verb) = ($"{newAnchor}", "is");

            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.AnchorInfo == anchor,
                $"Expected '{anchor}' data, but got '{stepDisplayData.AnchorInfo}");
            FrameworkUnitTestAssertion.Assert(
                stepDisplayData.VerbInfo == verb,
                $"Expected '{verb}' data, but got '{stepDisplayData.VerbInfo}'");

            // The session is cancelled so the replacement is not saved.
            RuleEditService
                .Instance
                .CancelRuleEdit(impersonationUserContext, ruleEditSession.RuleSessionId);
        }


        /// <summary>
        /// Asserts that the shared step starts with anchor "Flow Data.InitiatingUserEmail" and verb
        /// "is". Each editing test calls it right after opening its session.
        /// </summary>
        private void CheckInitialStepState(AbstractUserContext userContext, RuleEditSession session)
        {
            // Check that there are verb and anchor initially
            RuleStepDisplayData[] initialSteps
               = RuleEditService.Instance.GetStepDisplayData(userContext, session.RuleSessionId);

            // First throws if the step ID is absent from the display data.
            RuleStepDisplayData initialStepDisplayData = initialSteps.First(it => it.Id == this.unsetVerbStepId);

            var (anchor, verb) =
                ("Flow Data.InitiatingUserEmail",
                "is");

            FrameworkUnitTestAssertion.Assert(
                initialStepDisplayData.AnchorInfo == anchor,
                $"Expected '{anchor}' data");
            FrameworkUnitTestAssertion.Assert(
                initialStepDisplayData.VerbInfo == verb,
                $"Expected '{verb}' data");
        }


        /// <summary>
        /// Loads a rule and checks that a step nested inside a list step has an input named
        /// "Element" among its computed inputs.
        /// </summary>
        public void ChildStepOfListRuleStep_HasElementInput()
        {
            // The two flags are passed to LoadRuleByID as false and true.
            Rule rule = RuleEngine.LoadRuleByID("b884df4f-b88b-11e9-842b-00155d0a0610", false, true);
            RuleStep childStepOfListRuleStep = rule.GetStepById("6bbf3d06-6cc9-4a32-8576-dcce4ce4d64a");

            // Input lookup for the child step, with an empty string as the second argument.
            DataDescription[] childStepInputs = RuleEngine.GetRuleStepInputs(childStepOfListRuleStep, string.Empty);

            FrameworkUnitTestAssertion.Assert(
                childStepInputs.Any(item => item.Name== "Element"),
                "Step should has 'Element' input");
        }

        /// <summary>
        /// Input true must yield the three "pass" outputs and input false the three "fail" outputs,
        /// so each outcome sets its own values.
        /// </summary>
        public void SpecifyDifferentOutcomeOnStep()
        {
            DataPair[] passoutput = new DataPair[]{
                new DataPair("DefaultOutputData", true),
                new DataPair("StringOutput", "specified output"),
                new DataPair("DecimalOutput", 100.0M)
            };

            DataPair[] failoutput = new DataPair[]{
                new DataPair("DefaultOutputData", false),
                new DataPair("StringOutput", "else"),
                new DataPair("DecimalOutput", -10.0M)
            };

            // Expected on true: DefaultOutputData true, "specified output" and 100.0.
            FlowTestUtility.AssertFlowResult("c05349b2-3b9a-11ea-b110-9078415702be",
                new[] { new DataPair("input", true) }, passoutput);
            // Expected on false: DefaultOutputData false, "else" and -10.0.
            FlowTestUtility.AssertFlowResult("c05349b2-3b9a-11ea-b110-9078415702be",
                new[] { new DataPair("input", false) }, failoutput);
        }
    }
}
