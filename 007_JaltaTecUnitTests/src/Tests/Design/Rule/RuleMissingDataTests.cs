/*
 * Checks how rules treat absent or null input data through three entry points.
 * RuleExecutionService.Instance.RunRuleWithData runs under the current user context.
 * FlowTestUtility.AssertFlowResult runs a flow containing a rule step and compares its results.
 * RuleEngine.RunRule runs a rule directly. Flow checks also assert OutcomePathName, the outcome
 * path the rule step took.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.Diagnostics;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;
using TorveNor.Design.Flow;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Tests.Design.Flow;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    [FrameworkUnitTestCategory("Rule Core")]
    class RuleMissingDataTests : IUnitTest
    {
        /// <summary>
        /// This is the output name a single-output rule step produces in the flows checked here.
        /// </summary>
        private const string RULE_SINGLE_OUTPUT = "Result";
        public void MissingDataResult()
        {
            string ruleId = "b1c5d4f8-a2e8-11e8-ae1c-9cb6d0e0433e";
            // "acc" is passed by name with a null value, and the rule still takes its missing-data
            // branch.
            var dataToPass = new DataPair[] {new DataPair("acc", null)};

            // The returned pair wraps all of the rule's outputs as a DataPair[] in its
            // OutputValue.
            var result = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), ruleId, dataToPass);
            
            FrameworkUnitTestAssertion.Assert(result != null && result.OutputValue != null && result.OutputValue is DataPair[], "Output is not datapair array");
            var outcomeData = result.OutputValue as DataPair[];
            FrameworkUnitTestAssertion.Assert(outcomeData.Length == 3, "Output data is not 3 data pairs");
            // Outputs are read by index, so this check relies on the rule's output order: false,
            // "missing data", then an Account named "alex".
            FrameworkUnitTestAssertion.Assert(Equals(outcomeData[0].OutputValue, false), "out1 is wrong");
            FrameworkUnitTestAssertion.Assert(Equals(outcomeData[1].OutputValue, "missing data"), "out2 is wrong");
            FrameworkUnitTestAssertion.Assert(outcomeData[2].OutputValue is Account, "the 3rd output data is wrong");
            FrameworkUnitTestAssertion.Assert(Equals( ( outcomeData[2].OutputValue as Account).EntityName, "alex"), "the output account is wrong");
        }

        /// <summary>
        /// The same flow is run three times. "a" takes the True path with Result true, "_" takes
        /// the False path, and null inputs take the MissingData path with Result false.
        /// </summary>
        public void RuleFlowStep_TrueFalseMissingData_Outcomes()
        {
            // Normal Outcome
            FlowTestUtility.AssertFlowResult("65604ccd-0625-11ea-b116-9078415702be",
                new DataPair[] { new DataPair("d", "a") },
                new DataPair[] {
                    new DataPair(RULE_SINGLE_OUTPUT, true),
                    new DataPair("OutcomePathName", nameof(RuleOutputPath.True)) });

            // False  Outcome
            FlowTestUtility.AssertFlowResult("65604ccd-0625-11ea-b116-9078415702be", new DataPair[] { new DataPair("d", "_") },
                new DataPair[] {
                    new DataPair(RULE_SINGLE_OUTPUT, false),
                    new DataPair("OutcomePathName", nameof(RuleOutputPath.False)) });

            // Missing Data  Outcome                
            FlowTestUtility.AssertFlowResult("65604ccd-0625-11ea-b116-9078415702be", null,
                new DataPair[] {
                    new DataPair(RULE_SINGLE_OUTPUT, false),
                    new DataPair("OutcomePathName", nameof(RuleOutputPath.MissingData)) },
                "Missing Data expected");
        }
        /// <summary>
        /// This flow's rule step has only a Done path, so all three cases end on "Done". Only the
        /// string Result, "true", "false" or "missing", tells them apart.
        /// </summary>
        public void RuleFlowStep_Done_Outcome()
        {
            FlowTestUtility.AssertFlowResult("4eacbcd2-fbd9-11e9-b116-9078415702be",
                new DataPair[] { new DataPair("d", "a") },
                new DataPair[] {
                    new DataPair(RULE_SINGLE_OUTPUT, "true"),
                    new DataPair("OutcomePathName", "Done") });

            FlowTestUtility.AssertFlowResult("4eacbcd2-fbd9-11e9-b116-9078415702be",
                new DataPair[] { new DataPair("d", "_") },
                new DataPair[] {
                    new DataPair(RULE_SINGLE_OUTPUT, "false"),
                    new DataPair("OutcomePathName", "Done") });

            FlowTestUtility.AssertFlowResult("4eacbcd2-fbd9-11e9-b116-9078415702be", null,
                new DataPair[] {
                    new DataPair(RULE_SINGLE_OUTPUT, "missing"),
                    new DataPair("OutcomePathName", "Done") },
                "Missing Data expected");
        }
        public void FalseOnMissingOnly()
        {
            // Typed as object because RunRule's result is cast to DataPair[] at each check.
            object result = null;
            string ruleFalse = "11aeae97-5afe-11e9-a4d6-f8281989fd46";

            result = RuleEngine.RunRule(ruleFalse,
                new DataPair("a", "aa") );
            // The comparison goes through ToString(), so the output must render as lowercase
            // "true". A bool true would render as "True" and fail.
            FrameworkUnitTestAssertion.Assert((result as DataPair[]).FirstOrDefault(r => r.Name == "output").OutputValue.ToString() == "true",
                "should be true");

            result = RuleEngine.RunRule(ruleFalse,
                new DataPair("a", "bb") );
            FrameworkUnitTestAssertion.Assert((result as DataPair[]).FirstOrDefault(r => r.Name == "output").OutputValue.ToString() == "false",
                "should be false");

            // An empty input array makes the rule report "missing" instead of "false".
            result = RuleEngine.RunRule(ruleFalse, new DataPair[] {  } );
            FrameworkUnitTestAssertion.Assert((result as DataPair[]).FirstOrDefault(r => r.Name == "output").OutputValue.ToString() == "missing",
                "should be missing");

            // The second rule takes its input as "aa"; only its true and missing outcomes are
            // checked.
            string ruleTrueFalseMissing = "a4800df3-5afe-11e9-a4d6-f8281989fd46";
            result = RuleEngine.RunRule(ruleTrueFalseMissing,
                new DataPair("aa", "aa"));
            FrameworkUnitTestAssertion.Assert((result as DataPair[]).FirstOrDefault(r => r.Name == "output").OutputValue.ToString() == "true",
                "should be true - 2");

            result = RuleEngine.RunRule(ruleTrueFalseMissing, new DataPair[] { } );
            FrameworkUnitTestAssertion.Assert((result as DataPair[]).FirstOrDefault(r => r.Name == "output").OutputValue.ToString() == "missing",
                "should be missing - 2");
        }
    }
}
