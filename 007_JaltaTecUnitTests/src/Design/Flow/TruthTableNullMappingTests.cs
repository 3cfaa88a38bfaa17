/*
 * Runs stored rules and truth tables through RuleExecutionService under a system user context. It
 * checks how their outputs change when nullable inputs are passed as null, passed with values, or
 * left out entirely. Each test builds an array of named DataPair inputs, runs the flow stored
 * under a fixed ID, and asserts on the returned values or on how many there are. Rule tests
 * compare a single boolean output, while truth-table tests count all returned pairs or only those
 * whose output is true. Every expected result comes from how the stored flows are configured, not
 * from logic in this class.
 */
using Decisions.FlowSets.UnitTests.Execution;
using System;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folders;
using TorveNor.ServiceLayer.Services.Folders.EntityTypeProviders;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Design.Flow {
    /// <summary>
    /// Unit test for the null mapping behaviour of rules and truth tables
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    public class TruthTableNullMappingTests: IUnitTest {

        public void RuleNullMappingIsDisabled() {
            // The inputs are an empty string, a number, and null for both nullable parameters;
            // RuleNullMappingNotDisabled uses the same set, so the two rules are compared on
            // identical data.
            DataPair[] DataPairs = new DataPair[] { new DataPair("str", ""), new DataPair("num", 1), new DataPair("strCanBeNull", null), new DataPair("numCanBeNull", null) };

            RuleExecutionService RuleExecService = new RuleExecutionService();
            DataPair ResultNullAssignedInRule = RuleExecService.RunRuleWithData(new SystemUserContext(), "dd4d53f9-e724-11e8-9356-f8633fdc1c65", DataPairs); // rule with disabled null, nulls passed
            // An empty array supplies no inputs at all, so this run shows what the rule yields
            // when nothing is mapped, as opposed to null being mapped explicitly.
            DataPair ResultNullNotAssignedInRule = RuleExecService.RunRuleWithData(new SystemUserContext(), "dd4d53f9-e724-11e8-9356-f8633fdc1c65", new DataPair[0]); // rule with disabled null, no nulls passed

            // Each assert checks for a null result first, so a missing output fails the assertion
            // instead of throwing on OutputValue; Equals(false) passes only for a boxed boolean
            // false.
            FrameworkUnitTestAssertion.Assert(ResultNullAssignedInRule != null && ResultNullAssignedInRule.OutputValue.Equals(false), "Result: expected False value");
            FrameworkUnitTestAssertion.Assert(ResultNullNotAssignedInRule != null && ResultNullNotAssignedInRule.OutputValue.Equals(true), "Result: expected True value");
        }

        public void TruthTableNullMappingIsDisabled() {
            // Every input here carries a non-null value, including the two nullable ones.
            DataPair[] DataPairs = new DataPair[] { new DataPair("str", "TestText1"), new DataPair("num", 1), new DataPair("strCanBeNull", "TestText2"), new DataPair("numCanBeNull", 2) };

            RuleExecutionService RuleExecService = new RuleExecutionService();
            DataPair[] ResultNullAssignedInRule = RuleExecService.RunTruthTableForMultipleResultsWithData(new SystemUserContext(),
                "15e3dce8-e726-11e8-9356-f8633fdc1c65", DataPairs);

            // Only the number of returned pairs is checked, not their values, so the table must
            // produce exactly two results for these inputs.
            FrameworkUnitTestAssertion.Assert(ResultNullAssignedInRule != null && ResultNullAssignedInRule.Length == 2, "Result: expected 2 True values");
        }

        public void RuleNullMappingNotDisabled() {
            DataPair[] DataPairs = new DataPair[] { new DataPair("str", ""), new DataPair("num", 1), new DataPair("strCanBeNull", null), new DataPair("numCanBeNull", null) };

            RuleExecutionService RuleExecService = new RuleExecutionService();
            DataPair ResultNullAssignedInRule = RuleExecService.RunRuleWithData(new SystemUserContext(),
                "607ddde3-e72e-11e8-9356-f8633fdc1c65", DataPairs); // rule with enabled null, with all passed
            DataPair ResultNullNotAssignedInRule = RuleExecService.RunRuleWithData(new SystemUserContext(),
                "607ddde3-e72e-11e8-9356-f8633fdc1c65", new DataPair[0]); // rule with enabled null, with all NOT passed

            FrameworkUnitTestAssertion.Assert(ResultNullAssignedInRule != null && ResultNullAssignedInRule.OutputValue.Equals(false), "Result: expected False value");
            FrameworkUnitTestAssertion.Assert(ResultNullNotAssignedInRule != null && ResultNullNotAssignedInRule.OutputValue.Equals(true), "Result: expected True value");
        }

        public void TruthTableNullMappingNotDisabled() {
            DataPair[] DataPairs = new DataPair[] { new DataPair("str", "TestText1"), new DataPair("num", 1), new DataPair("strCanBeNull", "TestText2"), new DataPair("numCanBeNull", 2) };

            RuleExecutionService RuleExecService = new RuleExecutionService();
            DataPair[] ResultNullAssignedInRule = RuleExecService.RunTruthTableForMultipleResultsWithData(new SystemUserContext(),
                "cdb97e4c-e72e-11e8-9356-f8633fdc1c65", DataPairs);
            // The same truth table runs three times: with all four inputs, with none, and with
            // only "str".
            DataPair[] ResultNullNotAssignedInRuleWithoutParameters = RuleExecService.RunTruthTableForMultipleResultsWithData(new SystemUserContext(),
                "cdb97e4c-e72e-11e8-9356-f8633fdc1c65", new DataPair[0]);
            DataPair[] ResultNullNotAssignedInRule = RuleExecService.RunTruthTableForMultipleResultsWithData(new SystemUserContext(),
                "cdb97e4c-e72e-11e8-9356-f8633fdc1c65", new DataPair[] { new DataPair("str", "TestText1") });

            // Only outputs equal to true are counted: two are expected with all inputs and two
            // with no inputs, but only one when "str" alone is supplied.
            FrameworkUnitTestAssertion.Assert(ResultNullAssignedInRule != null && ResultNullAssignedInRule.Where(x => x.OutputValue.Equals(true)).ToArray().Length == 2, "Result: expected 2 True values");
            FrameworkUnitTestAssertion.Assert(ResultNullNotAssignedInRuleWithoutParameters != null && ResultNullNotAssignedInRuleWithoutParameters.Where(x => x.OutputValue.Equals(true)).ToArray().Length == 2, "Result: expected 2 True values");
            FrameworkUnitTestAssertion.Assert(ResultNullNotAssignedInRule != null && ResultNullNotAssignedInRule.Where(x => x.OutputValue.Equals(true)).ToArray().Length == 1, "Result: expected a True value");
        }
    }
}
