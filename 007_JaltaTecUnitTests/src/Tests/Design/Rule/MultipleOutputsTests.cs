/*
 * Covers two areas of rule handling. Three tests open stored rules in an edit session and check
 * which rule type each loads as. The rest run stored rules with one text input named test and read
 * two named values, First and Second, from the composite output. Every execution test runs under
 * the root user context and supplies a new GUID string, so no two runs share that identifier. In
 * every execution case First echoes the input text, while Second depends on the input.
 */
using System;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    [FrameworkUnitTestCategory("Rule Core")]
    public class MultipleOutputsTests : IUnitTest
    {
        // 6.2 rule: Output is logical: BAS_LOGICAL_NEGATIVE
        public void TestLoadingOldRuleLogical()
        {
            string ruleId = "4460528e-98a9-4458-b30a-013e4f3f3411";
            // Editing needs a rule session: OpenRuleForEditing returns its session ID, and the
            // flow is then read back from that session rather than loaded by rule ID.
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            string ruleSessionId = RuleEditService.Instance.OpenRuleForEditing(context, ruleId).RuleSessionId;
            TorveNor.Design.Flow.Rule ruleFlow = RuleEditService.GetFlowFromSession(ruleSessionId, true);

            // All three loading tests expect LogicalEnumerated, whatever kind of output the rule
            // named above each test has.
            RuleType expectedRuleType = RuleType.LogicalEnumerated;
            FrameworkUnitTestAssertion.Assert(ruleFlow.RuleType == expectedRuleType, string.Format("Invalid rule type. Expected '{0}', found '{1}'", expectedRuleType, ruleFlow.RuleType));
        }

        // 6.2 rule: Output is Simple Data: "test"
        public void TestLoadingOldRuleSimpleData()
        {
            string ruleId = "708185c6-9775-4716-b468-b36e33389573";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            string ruleSessionId = RuleEditService.Instance.OpenRuleForEditing(context, ruleId).RuleSessionId;
            TorveNor.Design.Flow.Rule ruleFlow = RuleEditService.GetFlowFromSession(ruleSessionId, true);

            RuleType expectedRuleType = RuleType.LogicalEnumerated;
            // A rule whose output is simple data must still load as LogicalEnumerated, the same as
            // the logical rule.
            FrameworkUnitTestAssertion.Assert(ruleFlow.RuleType == expectedRuleType, string.Format("Invalid rule type. Expected '{0}', found '{1}'", expectedRuleType, ruleFlow.RuleType));
        }

        // 6.2 rule: Output is action crap: BrCovEnquireSet
        public void TestLoadingOldRuleAction()
        {
            string ruleId = "6c9573a3-6ef1-4dcc-97e4-8df889754465";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            string ruleSessionId = RuleEditService.Instance.OpenRuleForEditing(context, ruleId).RuleSessionId;
            TorveNor.Design.Flow.Rule ruleFlow = RuleEditService.GetFlowFromSession(ruleSessionId, true);

            RuleType expectedRuleType = RuleType.LogicalEnumerated;
            // The rule with an action output must also load as LogicalEnumerated.
            FrameworkUnitTestAssertion.Assert(ruleFlow.RuleType == expectedRuleType, string.Format("Invalid rule type. Expected '{0}', found '{1}'", expectedRuleType, ruleFlow.RuleType));
        }

        public void TestExecutionTrueNoOverrides()
        {
            string ruleId = "0059eed2-1401-4f81-b97e-6e7fee64d96f";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // RunRule is called statically here, unlike the instance call RunRuleWithData in the
            // date tests. It takes an array of inputs plus an identifier string, and each call
            // passes a new GUID for that string.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[]{ new DataPair("test","VALID")}, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "Rule execution didn't return a result.");
            // DataUtilities.GetValue pulls a named member out of the rule's output; First must
            // equal the input text.
            FrameworkUnitTestAssertion.Assert(Object.Equals("VALID", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            // The m suffix matters: Object.Equals on a boxed decimal and a boxed int returns
            // false, so Second must come back as the decimal 42 for VALID.
            FrameworkUnitTestAssertion.Assert(Object.Equals(42m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionFalseNoOverrides()
        {
            string ruleId = "0059eed2-1401-4f81-b97e-6e7fee64d96f";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "Gigi") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "Rule execution didn't return a result.");
            // With Gigi as input, First still echoes the input text while Second drops to 5.
            FrameworkUnitTestAssertion.Assert(Object.Equals("Gigi", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(5m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionTrueWithOverrides1()
        {
            string ruleId = "66f9d971-4a97-4aa2-99a6-1e3aa539cfff";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // This second rule adds an override case: OVERRIDE gives Second 425, while VALID and
            // Gigi in the next tests give the same 42 and 5 as the rule without overrides.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "OVERRIDE") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "Rule execution didn't return a result.");
            FrameworkUnitTestAssertion.Assert(Object.Equals("OVERRIDE", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(425m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionTrueWithOverrides2()
        {
            string ruleId = "66f9d971-4a97-4aa2-99a6-1e3aa539cfff";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // Checks that adding the override left the plain VALID case unchanged, so it still
            // yields 42.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "VALID") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "Rule execution didn't return a result.");
            FrameworkUnitTestAssertion.Assert(Object.Equals("VALID", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(42m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionFalseWithOverrides()
        {
            string ruleId = "66f9d971-4a97-4aa2-99a6-1e3aa539cfff";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // An input that matches neither OVERRIDE nor VALID, here Gigi, still yields 5, as in
            // the rule without overrides.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "Gigi") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "Rule execution didn't return a result.");
            FrameworkUnitTestAssertion.Assert(Object.Equals("Gigi", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(5m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionTruthTable1()
        {
            string ruleId = "23c3686d-d6c8-4fa4-8c15-2bee6660e765";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // The truth-table rule maps each input to its own Second value: FIRST gives 1, SECOND
            // gives 2, and Gigi, tested below, gives 42.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "FIRST") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "TruthTable execution didn't return a result.");
            FrameworkUnitTestAssertion.Assert(Object.Equals("FIRST", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(1m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionTruthTable2()
        {
            string ruleId = "23c3686d-d6c8-4fa4-8c15-2bee6660e765";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // SECOND must select the value 2 for Second, and First must echo SECOND.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "SECOND") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "TruthTable execution didn't return a result.");
            FrameworkUnitTestAssertion.Assert(Object.Equals("SECOND", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(2m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }

        public void TestExecutionTruthTable3()
        {
            string ruleId = "23c3686d-d6c8-4fa4-8c15-2bee6660e765";
            AbstractUserContext context = UserContextHolder.GetRootUserContext();
            // Gigi matches neither FIRST nor SECOND, and Second must come back as the decimal 42.
            DataPair result = RuleExecutionService.RunRule(context, ruleId, new DataPair[] { new DataPair("test", "Gigi") }, Guid.NewGuid().ToString());
            FrameworkUnitTestAssertion.AssertNotNull(result, "TruthTable execution didn't return a result.");
            FrameworkUnitTestAssertion.Assert(Object.Equals("Gigi", DataUtilities.GetValue(result.OutputValue, "First")), "'First' variable had an incorrect value.");
            FrameworkUnitTestAssertion.Assert(Object.Equals(42m, DataUtilities.GetValue(result.OutputValue, "Second")), "'Second' variable had an incorrect value.");
        }
    }
}
