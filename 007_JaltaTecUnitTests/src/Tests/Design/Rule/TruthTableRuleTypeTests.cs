/*
 * Runs four stored truth-table rules through the shared TruthTableService instance and checks that
 * each one gives back its boolean input. Each public test calls its private runner twice, once
 * with true and once with false, so the check covers both input values. A runner builds a one-item
 * input named "condition" and runs the rule under the current user context. It then inspects only
 * the first output pair of the first returned structure. The first two rules must name that output
 * "result", and the last two "DefaultOutputData".
 */
namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    using TorveNor.Utilities.FrameworkUnitTests;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Design.Flow.Service.TruthTable;

    [FrameworkUnitTestCategory("Rule Core")]
    public class TruthTableRuleTypeTests : IUnitTest
    {
        private const string DATARETURN_TRUTHTABLE_ID = "2efd6612-9116-11e8-ae13-f466cab726f4";
        /// <summary>
        /// Passing both runs shows the output follows the input, which a table returning a constant
        /// would not do.
        /// </summary>
        public void DataReturnTruthTable()
        {
            RunDataReturnTruthTable(true);
            RunDataReturnTruthTable(false);
        }

        private void RunDataReturnTruthTable(bool condition)
        {
            // The input is named "condition" so the stored table can read it by that name; its
            // value is the runner's argument.
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("condition", condition)
            };

            // Every runner passes the same context source and execution type, so the four tests
            // differ only in the rule identifier and the expected output name.
            RuleReturnStructure[] result = TruthTableService.Instance.RunRule(UserContextHolder.GetCurrent(), DATARETURN_TRUTHTABLE_ID, inputData, DataRuleExecutionType.SpecifiedThenBlank);

            // The shape is checked first so that reading result[0].RuleData[0] below cannot go out
            // of range.
            FrameworkUnitTestAssertion.Assert(result != null && result.Length > 0 && result[0].RuleData != null && result[0].RuleData.Length > 0, "Result is wrongly formed");
            DataPair[] outputData = result[0].RuleData;
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].Name, "result"), "name is wrong, expected 'result'");
            // This is the static object.Equals, so the boxed output is compared by value: a run
            // with false needs OutputValue to be the boolean false.
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].OutputValue, condition), "value is wrong, expected true");
        }

        private const string ACTION_TRUTHTABLE_ID = "5c8915ce-9116-11e8-ae13-f466cab726f4";
        public void ActionTruthTable()
        {
            RunActionTruthTable(true);
            RunActionTruthTable(false);
        }

        private void RunActionTruthTable(bool condition)
        {
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("condition", condition)
            };

            RuleReturnStructure[] result = TruthTableService.Instance.RunRule(UserContextHolder.GetCurrent(), ACTION_TRUTHTABLE_ID, inputData, DataRuleExecutionType.SpecifiedThenBlank);
            // Expects the same output name and value as the data-return test, but from the table
            // identified by ACTION_TRUTHTABLE_ID.
            DataPair[] outputData = result[0].RuleData;
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].Name, "result"), "name is wrong, expected 'result'");
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].OutputValue, condition), "value is wrong, expected true");
        }

        private const string MULTIPLEDATA_TRUTHTABLE_ID = "736186b8-9116-11e8-ae13-f466cab726f4";
        public void MultipleDataTruthTable()
        {
            RunMultipleDataTruthTable(true);
            RunMultipleDataTruthTable(false);
        }

        private void RunMultipleDataTruthTable(bool condition)
        {
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("condition", condition)
            };

            RuleReturnStructure[] result = TruthTableService.Instance.RunRule(UserContextHolder.GetCurrent(), MULTIPLEDATA_TRUTHTABLE_ID, inputData, DataRuleExecutionType.SpecifiedThenBlank);


            FrameworkUnitTestAssertion.Assert(result != null && result.Length > 0 && result[0].RuleData != null && result[0].RuleData.Length > 0, "Result is wrongly formed");
            DataPair[] outputData = result[0].RuleData;
            // The actual name is put into the message so a mismatch shows what the rule returned.
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].Name, "DefaultOutputData"), "name is " + outputData[0].Name + ", expected DefaultOutputData");
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].OutputValue, condition), "value is wrong, expected true");
        }

        private const string MULTIPLEVALUE_TRUTHTABLE_ID = "8a139427-9116-11e8-ae13-f466cab726f4";
        public void MultipleValueTruthTable()
        {
            RunMultipleValueTruthTable(true);
            RunMultipleValueTruthTable(false);
        }

        private void RunMultipleValueTruthTable(bool condition)
        {
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("condition", condition)
            };

            RuleReturnStructure[] result = TruthTableService.Instance.RunRule(UserContextHolder.GetCurrent(), MULTIPLEVALUE_TRUTHTABLE_ID, inputData, DataRuleExecutionType.SpecifiedThenBlank);
            DataPair[] outputData = result[0].RuleData;
            // Expects the same name and value as the multiple-data test, but from the table
            // identified by MULTIPLEVALUE_TRUTHTABLE_ID.
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].Name, "DefaultOutputData"), "name is " + outputData[0].Name + ", expected DefaultOutputData");
            FrameworkUnitTestAssertion.Assert(Equals(outputData[0].OutputValue, condition), "value is wrong, expected true");
        }
    }
}
