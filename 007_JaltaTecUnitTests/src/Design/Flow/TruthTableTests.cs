/*
 * Runs stored truth tables by ID through RuleExecutionService and checks the shape and values of
 * what they return. One test passes a null and then a numeric input and compares how many result
 * rows come back. The others run a table with no inputs and unpack the first output, which may be
 * a plain value, a boolean array, or an object array of nested DataPairs. The casts in those tests
 * fix the expected output type, so a table that returns a different shape throws
 * InvalidCastException instead of failing an assert.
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


namespace JaltaTec.UnitTests.Design.Flow
{
    /// <summary>
    /// Unit test for the TruthTable flowsets
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    public class TruthTableTests : IUnitTest
    {
        public void TestTruthTableWithNullDecimal()
        {
            string ruleID = "5cae7daa-2e58-401a-855a-84bb24b173a8";

            RuleExecutionService ruleService = new RuleExecutionService();

            // With DecInput set to null, three result pairs are expected; with .4 the count falls
            // to two. The literal .4 is a double, not a decimal.
            DataPair[] outputs = ruleService.RunTruthTableForMultipleResultsWithData(new SystemUserContext(), ruleID, new DataPair[] { new DataPair("DecInput", null) });
            FrameworkUnitTestAssertion.Assert(outputs.Length == 3, "There should be three results from this truth table, but were not three.");

            outputs = ruleService.RunTruthTableForMultipleResultsWithData(new SystemUserContext(), ruleID, new DataPair[] { new DataPair("DecInput", .4) });
            FrameworkUnitTestAssertion.Assert(outputs.Length == 2, "There should be two results from this truth table, but were not two.");
        }

        public void MultipleReturnTruthTable ()
        {
            string ruleID = "87f4cec9-3429-11e9-b468-000c296ee5e8";

            RuleExecutionService ruleService = new RuleExecutionService();

            // This overload takes no input pairs, so what comes back depends only on the table's
            // own configuration.
            DataPair[] outputs = ruleService.RunTruthTableForMultipleResults(new SystemUserContext(), ruleID);

            // The first output's value is an object array whose elements are themselves DataPairs.
            // object.Equals requires both type and value to match, so the third element must be a
            // boxed Int32 zero and the fourth must be a Decimal 100.1, not a double.
            FrameworkUnitTestAssertion.Assert(object.Equals(((DataPair)((object[])outputs[0].OutputValue)[0]).OutputValue, false), "There should be \"false\"");
            FrameworkUnitTestAssertion.Assert(object.Equals(((DataPair)((object[])outputs[0].OutputValue)[1]).OutputValue, "text value"), "There should be \"text value\"");
            FrameworkUnitTestAssertion.Assert(object.Equals(((DataPair)((object[])outputs[0].OutputValue)[2]).OutputValue, (Int32)0), "There should be \"1001\"");
            FrameworkUnitTestAssertion.Assert(object.Equals(((DataPair)((object[])outputs[0].OutputValue)[3]).OutputValue, (Decimal)100.1), "There should be \"100.1\" ");
        }

        public void DefaultReturnTruthTable()
        {
            string ruleID = "662de4d8-3384-11e9-b474-000c292a5123";

            RuleExecutionService ruleService = new RuleExecutionService();

            DataPair[] outputs = ruleService.RunTruthTableForMultipleResults(new SystemUserContext(), ruleID);

            // Only the first output is checked, and it must equal this string exactly.
            FrameworkUnitTestAssertion.Assert(object.Equals(outputs[0].OutputValue, "string value"), "There should be \"string value\" by default");
        }

        public void ReturnIsAList()
        {
            string ruleID = "c8197d72-336e-11e9-b473-000c292a5123";

            RuleExecutionService ruleService = new RuleExecutionService();

            DataPair[] outputs = ruleService.RunTruthTableForMultipleResults(new SystemUserContext(), ruleID);

            // Here the first output's value is cast straight to Boolean[], and its first four
            // elements are expected to be false, true, true, false in that order.
            FrameworkUnitTestAssertion.Assert(object.Equals(((Boolean[])outputs[0].OutputValue)[0], false), "There should be \"false\"");
            FrameworkUnitTestAssertion.Assert(object.Equals(((Boolean[])outputs[0].OutputValue)[1], true), "There should be \"true\"");
            FrameworkUnitTestAssertion.Assert(object.Equals(((Boolean[])outputs[0].OutputValue)[2], true), "There should be \"true\"");
            FrameworkUnitTestAssertion.Assert(object.Equals(((Boolean[])outputs[0].OutputValue)[3], false), "There should be \"false\"");  
        }

        public void WrongInputTypesTruthTable()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

        public void NotEnabled()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

        public void DatesOutOfRange()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

        public void TruthTableThrowingError()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }
    }
}
