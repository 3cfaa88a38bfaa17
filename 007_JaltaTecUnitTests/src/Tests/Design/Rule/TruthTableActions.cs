/*
 * Tests truth table rules, mostly through the truth table service, checking that actions on a
 * matched row change, add or remove outputs. One stored slogan table is run with different inputs,
 * and each case expects a different text result from the action the row applies. Another test
 * opens a rule in an edit session, runs its truth table directly, removes an action and runs it
 * again to see the output disappear, cancelling the session in a finally block. A further helper
 * checks that an action adds a "status" output after the main result.
 */
using System;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.TruthTable;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.Utilities.Data;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    [FrameworkUnitTestCategory(RuleTypeTests.RULE_CORE_CATEGORY)]
    public class TruthTableActions : IUnitTest
    {
        /// <summary>
        /// Shared by the three slogan tests, which differ only in the inputs they pass and the text
        /// they expect back.
        /// </summary>
        private const string SLOGAN_TRUTH_ID = "5d4da76d-8448-11e8-ae0d-e5a68426abe3";
        
        public void AppendText()
        {
            // Expects the text " is tasty" to be added after the input, turning "Mars" into "Mars
            // is tasty".
            RunSloganTruth(true, "Mars", "Mars is tasty");
        }

        public void PrependText()
        {
            // Expects "ohh my " to be put before the input, turning "Snickers" into "ohh my
            // Snickers".
            RunSloganTruth(false, "Snickers", "ohh my Snickers");
        }

        public void DefaultChangeValueAction()
        {
            // Here the input text plays no part in the result: whatever slogan goes in, "Twix" is
            // expected out.
            RunSloganTruth(false, "whatever", "Twix");
        }

        private void RunSloganTruth(bool condition, string inputSlogan, string expectedSlogan)
        {
            var inputData = new DataPair[]
            {
                new DataPair("slogan", inputSlogan),
                new DataPair("condition", condition),
            };
            var outputData = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                SLOGAN_TRUTH_ID,
                inputData,TorveNor.Design.Flow.Service.TruthTable.DataRuleExecutionType.BreakAtFirstMatchReturnLast
            );

            // validate the result count
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.Length != 0, "Invalid result");

            // validate the data count
            var returnData = outputData[0];
            FrameworkUnitTestAssertion.Assert(returnData.RuleData != null && returnData.RuleData.Length != 0, "First return structure has no data");

            // FirstOrDefault returns null when no output is named "slogan", which the next
            // assertion reports as a missing slogan instead of throwing.
            var slogan = returnData.RuleData.FirstOrDefault(p => p.Name == "slogan");
            FrameworkUnitTestAssertion.Assert(slogan != null && slogan.OutputValue != null, "No slogan in output");

            var s = returnData.RuleData.FirstOrDefault(p => p.Name == "slogan").OutputValue.ToString();
            // The value is compared through ToString, so any output type whose text matches the
            // expected slogan passes.
            FrameworkUnitTestAssertion.Assert(s == expectedSlogan, "Slogan received " + s + ", but expected " + expectedSlogan);


        }

        public void RemoveActionRemovesOutput()
        {
            var greetingRuleId = "561e0489-2a06-11e9-ae5e-9cb6d0e0433e";
            var inputData = new DataPair[]
            {
                new DataPair("Age", 24),
            };


            // The rule is opened as the system user rather than the current user; the finally
            // block cancels the session whether or not an assertion throws.
            var edit = RuleEditService.Instance.OpenRuleForEditing(new SystemUserContext(), greetingRuleId);
            try
            {

                var flow = BaseEditService<TorveNor.Design.Flow.Rule, RuleStep>.GetFlowFromSession(edit.RuleSessionId, true);
                // The truth table runs directly on the flow from the session, each run with its
                // own newly generated identifier string.
                var result = TruthTableEngine.RunTruthTable(flow, inputData, Guid.NewGuid().ToString());
                FrameworkUnitTestAssertion.Assert(result != null && result.Length == 1 && Object.Equals(result.LastOrDefault()?.Value, "facebook"), "Expecting 'facebook' as a result");
                // The action is removed from the edit session, while the second run below reuses
                // the same flow object, so the next check passes only if the removal is visible
                // through that object.
                TorveNor.Design.Flow.Service.RuleEditService.Instance.RemoveAction(new SystemUserContext(), edit.RuleSessionId, "8693b228-f26e-47bf-93ba-f37528a1fd83");
                result = TruthTableEngine.RunTruthTable(flow, inputData, Guid.NewGuid().ToString());
                // The single result's Value is cast to DataPair[] and must be empty; a Value of
                // another type would throw InvalidCastException.
                FrameworkUnitTestAssertion.Assert(result != null && result.Length == 1 && ((DataPair[])result[0].Value).Length == 0, "Expecting no results");
            }
            finally
            {
                TorveNor.Design.Flow.Service.RuleEditService.Instance.CancelRuleEdit(new SystemUserContext(), edit.RuleSessionId);
            }
        }

        public void RunActionOnDataReturnTruthTable()
        {
            RunActionOnDataReturnTruthTable("ok", true, "200");
            RunActionOnDataReturnTruthTable("notOk", false, "500");
        }

        /// <summary>
        /// Static internal, so other classes in the same assembly can call it directly with their
        /// own inputs.
        /// </summary>
        static internal void RunActionOnDataReturnTruthTable(string input, bool expectedMain, string expectedChangedByActionValue)
        {
            var inputData = new DataPair[] { new DataPair("status", input) };

            var outputData = TruthTableService.Instance.RunRule(
                        UserContextHolder.GetCurrent(),
                        "bd792a65-513d-11e9-ae71-9cb6d0e0433e",
                        inputData, TorveNor.Design.Flow.Service.TruthTable.DataRuleExecutionType.BreakAtFirstMatchReturnLast
                    );

            var returnData = outputData[0];
            FrameworkUnitTestAssertion.Assert(returnData.RuleData != null && returnData.RuleData.Length != 0, "First return structure has no data");

            // Outputs are read by position: the main result must be first and the output the
            // action adds second.
            var main = returnData.RuleData[0];
            FrameworkUnitTestAssertion.Assert(Object.Equals(main.OutputValue, expectedMain), $"Main result received {main.OutputValue}, but expected to be {expectedMain}");

            var statusData = returnData.RuleData[1];
            FrameworkUnitTestAssertion.Assert(Object.Equals(statusData.Name, "status"), $"status has to be added by action and must be the second output");
            var s = statusData.OutputValue.ToString();
            // Comparing the ToString text lets "200" or "500" match whether the action stored a
            // number or a string.
            FrameworkUnitTestAssertion.Assert(Object.Equals(s, expectedChangedByActionValue), "status received " + s + ", but expected to be " + expectedChangedByActionValue);
        }

    }
}
