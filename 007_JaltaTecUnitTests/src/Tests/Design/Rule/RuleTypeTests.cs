/*
 * Tests that stored rules, run by id through the rule execution service, return the expected
 * output shapes and values. Most tests run their rule twice, once with a "condition" input of true
 * and once with false, so each rule's two branches are both checked. Each helper builds a
 * single-entry input array, runs the rule under the current user context and asserts first the
 * output's type or structure and then its value. One test also opens a rule in an edit session to
 * check its rule type, and one runs a flow rather than a rule.
 */
using System;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    [FrameworkUnitTestCategory(RULE_CORE_CATEGORY)]
    public class RuleTypeTests : IUnitTest
    {
        /// <summary>
        /// Public so that TruthTableActions can place its tests under the same category by
        /// referring to this constant rather than repeating the string.
        /// </summary>
        public const string RULE_CORE_CATEGORY = "Rule Core";

        private const string LOGICAL_RULE_ID = "275e7718-910f-11e8-ae13-f466cab726f4";
        public void LogicalRule()
        {
            // Both values are run so the rule must pass the input through, not just return a
            // constant; a rule that always returned true would fail the second call.
            RunLocialRule(true);
            RunLocialRule(false);
        }
        private void RunLocialRule(bool condition)
        {
            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            // The input name "condition" must match the input the stored rule reads, or the rule
            // would not see the value.
            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(),LOGICAL_RULE_ID, inputData);
            // The && chain short-circuits, so OutputValue is read only when outputData is not null
            // and the type test runs only on a non-null value.
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is bool, "Result is not boolean");
            // Object.Equals compares boxed bools by value, so a boxed true returned by the rule
            // equals the condition argument true.
            FrameworkUnitTestAssertion.Assert(Object.Equals(outputData.OutputValue, condition), "Result is wrong");
        }

        private const string DATARETURN_RULE_ID = "735c98f8-910f-11e8-ae13-f466cab726f4";
        public void DataReturnRule()
        {
            RunDataReturnRule(true);
            RunDataReturnRule(false);
        }
        private void RunDataReturnRule(bool condition)
        {
            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(),DATARETURN_RULE_ID, inputData);
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is string, "Result is not string");
            // The expected string depends on the branch: true expects "truth", false expects
            // "untruth".
            FrameworkUnitTestAssertion.Assert(Object.Equals(outputData.OutputValue, condition ? "truth" : "untruth"), "Result is wrong");
        }

        private const string ACTION_RULE_ID = "adc08bcc-910f-11e8-ae13-f466cab726f4";
        public void ActionRule()
        {
            RunActionRule(true);
            RunActionRule(false);
        }
        private void RunActionRule(bool condition)
        {
            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), ACTION_RULE_ID, inputData);
            // The action rule is held to the same result as the logical rule: a bool equal to the
            // input condition.
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is bool, "Result is not boolean");
            FrameworkUnitTestAssertion.Assert(Object.Equals(outputData.OutputValue, condition), "Result is wrong");
        }

        private const string MULTIPLE_DATA_RULE_ID = "c103d967-910f-11e8-ae13-f466cab726f4";
        public void MultipleDataRule()
        {
            RunMultipleDataRule(true);
            RunMultipleDataRule(false);
        }
        private void RunMultipleDataRule(bool condition)
        {
            var out1 = condition ? "yes" : "no";
            bool out2 = condition;
            // The expected result type is given as a full name string and compared to
            // GetType().FullName, so the check passes only for a type named exactly
            // MultipleDataOutcome in the FlowOutcomes namespace.
            string typeAsString = "FlowOutcomes.MultipleDataOutcome";

            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), MULTIPLE_DATA_RULE_ID, inputData);
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue != null && outputData.OutputValue.GetType().FullName == typeAsString, "Result is not object");
            // Named outputs are read from the outcome object by name, so the rule must produce
            // outputs called "out1" and "out2"; for condition false, out1 must be "no" and out2
            // false.
            FrameworkUnitTestAssertion.Assert(Object.Equals(out1, outputData.OutputValue.GetValue("out1", false, true)), "out1 is wrong");
            FrameworkUnitTestAssertion.Assert(Object.Equals(out2, outputData.OutputValue.GetValue("out2", false, true)), "out2 is wrong");
        }
        private const string MULTIPLE_DATA_VALUE_RULE_ID = "05701932-9110-11e8-ae13-f466cab726f4";
        public void MultipleDataValueRule()
        {
            RunMultipleDataValueRule(true);
            RunMultipleDataValueRule(false);
        }
        private void RunMultipleDataValueRule(bool condition)
        {
            var out1 = condition ? "yes" : "no";
            bool out2 = condition;

            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), MULTIPLE_DATA_VALUE_RULE_ID, inputData);
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is DataPair[], "Output is not datapair array");
            // The type check above guarantees this cast yields the array rather than null.
            DataPair[] arr = outputData.OutputValue as DataPair[];

            // Outputs are read by position, so the rule must return out1 first and out2 second; an
            // array with fewer than two entries would throw IndexOutOfRangeException and fail the
            // test by exception rather than by assertion.
            FrameworkUnitTestAssertion.Assert(Object.Equals(arr[0].OutputValue, out1), "out1 is wrong");
            FrameworkUnitTestAssertion.Assert(Object.Equals(arr[1].OutputValue, out2), "out2 is wrong");
        }
        /// <summary>
        /// This id carries a suffix after the GUID and is used unchanged both to run the rule and
        /// to open it for editing.
        /// </summary>
        private const string ENABLED_RULE_ID = "da6bd89a-93f5-11e8-ae14-be77e8e8ac78.enabledRule";
        public void EnabledRuleBehavior()
        {
            // The rule runs with an empty input array and must still return true.
            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), ENABLED_RULE_ID, new DataPair[]{});
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is bool, "Result is not boolean");
            FrameworkUnitTestAssertion.Assert(Object.Equals(outputData.OutputValue, true), "Result is wrong");

            // The rule is opened in an edit session only to read its stored definition, so its
            // RuleType can be checked after the run.
            var session = RuleEditService.Instance.OpenRuleForEditing(UserContextHolder.GetCurrent(), ENABLED_RULE_ID);
            var rule = BaseEditService<TorveNor.Design.Flow.Rule, RuleStep>.GetFlowFromSession(session.RuleSessionId, true);
            // The found type is passed as a format argument so a failure message shows which type
            // was stored.
            FrameworkUnitTestAssertion.Assert(rule.RuleType == RuleType.LogicalRule, "Invalid rule type. Expected 'LogicalRule', found '{0}'.", rule.RuleType);

        }

        private const string SPECIFIED_DATARETURN_RULE_ID = "04364f28-955e-11e8-b7f0-002713cdf0f6";
        public void SpecifiedDataReturnRule()
        {
            RunSpecifiedDataReturnRule(true);
            RunSpecifiedDataReturnRule(false);
        }
        private void RunSpecifiedDataReturnRule(bool condition)
        {
            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(),SPECIFIED_DATARETURN_RULE_ID, inputData);
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is string, "output value is not string");
            // Beyond type and value, this rule's output must carry the name "result".
            FrameworkUnitTestAssertion.Assert(Object.Equals(outputData.Name, "result"), "output name is wrong");
            // Only the true branch expects the "specified-truth" value; false still expects
            // "untruth".
            FrameworkUnitTestAssertion.Assert(Object.Equals(outputData.OutputValue, condition ? "specified-truth" : "untruth"), "output value is wrong");
        }

        private const string SPECIFIED_MULTIPLEDATA_RULE_ID = "8e914c5a-95b3-11e8-ae15-f07cf529ac1e";
        public void SpecifiedMultipleDataRule()
        {
            RunSpecifiedMultipleDataRule(true);
            RunSpecifiedMultipleDataRule(false);
        }
        private void RunSpecifiedMultipleDataRule(bool condition)
        {
            var out1 = condition ? "specified-truth" : "untruth";

            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), SPECIFIED_MULTIPLEDATA_RULE_ID, inputData);
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue != null, "Output is not object");
            // The value is looked up under the key "DefaultOutputData", so the rule must publish
            // its output under that name.
            FrameworkUnitTestAssertion.Assert(Object.Equals(out1, outputData.OutputValue.GetValue("DefaultOutputData", false, true)), "DefaultOutputData value is wrong");
        }
        private const string SPECIFIED_MULTIPLEDATAVALUE_RULE_ID = "1ce96cc9-95b8-11e8-ae15-f07cf529ac1e";
        public void SpecifiedMultipleDataValueRule()
        {
            RunSpecifiedMultipleDataValueRule(true);
            RunSpecifiedMultipleDataValueRule(false);
        }
        private void RunSpecifiedMultipleDataValueRule(bool condition)
        {
            var out1 = condition ? "specified-truth" : "untruth";

            var inputData = new DataPair[]
            {
                new DataPair("condition", condition),
            };

            var outputData = RuleExecutionService.Instance.RunRuleWithData(UserContextHolder.GetCurrent(), SPECIFIED_MULTIPLEDATAVALUE_RULE_ID, inputData);
            FrameworkUnitTestAssertion.Assert(outputData != null && outputData.OutputValue != null && outputData.OutputValue is DataPair[], "Output is not datapair array");
            DataPair[] arr = outputData.OutputValue as DataPair[];

            // Unlike the multiple-data value test, the entry is checked by its name as well as its
            // position: the first entry must be called "DefaultOutputData".
            FrameworkUnitTestAssertion.Assert(Object.Equals(arr[0].Name,"DefaultOutputData"), "Output name is not DefaultOutputData");
            FrameworkUnitTestAssertion.Assert(Object.Equals(arr[0].OutputValue, out1), "Output value is not " + out1);
        }
        public void RunRuleFlowStepWithSingleOutput()
        {
            var flowId = "e267d249-9fc1-11e8-b439-08002706cc86";
            // Runs a flow synchronously by id with no inputs; the test passes only if the flow's
            // first result value is "yes".
            var result = FlowExecutionService.Instance.RunSyncFlowWithData(UserContextHolder.GetCurrent(), flowId, new DataPair[] { });
            // Checking Length before indexing keeps the [0] access below from throwing on an empty
            // result.
            FrameworkUnitTestAssertion.Assert(result != null &&
                result.ResultData != null && result.ResultData.Length != 0, "Flow result data is wrong");

            var first = result.ResultData[0];
            FrameworkUnitTestAssertion.Assert(Object.Equals(first.OutputValue, "yes"), $"Flow outputs {first.OutputValue}, but expected 'yes'");
        }
    }
}
