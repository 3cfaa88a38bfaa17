/*
 * Runs stored truth tables and one flow whose conditions read external data sources, and checks
 * the shape and values of what comes back. Some tests call
 * TruthTableEngine.RunTruthTableForMultipleResults and read a plain object array. Others call
 * TruthTableService.Instance.RunRule under the current user context and read the OutputValue of
 * RuleData[0] in each returned RuleReturnStructure. Two tests start a flow with FlowEngine.Start
 * and read its completed result data. Every expected count and value holds only for the stored
 * definition behind each fixed identifier and the data that source returns; the tests share
 * nothing but constants.
 */
namespace JaltaTec.UnitTests.Tests.Design.Rule.TruthTable
{
    using TorveNor.Utilities.FrameworkUnitTests;
    using System.Data.SqlClient;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.Service.Execution;
    using TorveNor.Design.Flow.Service.TruthTable;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.Linq;

    /// <summary>
    /// Places every test in this class under the "Rule Core" category of the test framework.
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    public class TruthTableExternalDataTests: IUnitTest
    {
        /// <summary>
        /// Truth table run by the three RunExternalDataTruthTable tests; they expect a match only
        /// when email and deleted hold the values used in the first test.
        /// </summary>
        public const string TRUTHTABLE_ID = "04b93c4d-c0ae-11e8-9345-f8633fdc1c65";
        /// <summary>
        /// Rule run twice by RunServiceRegistrationDataSource, once for each service name input.
        /// </summary>
        public const string TRUTHTABLE_SERVICE_REGISTRATION_ID = "ee2cf6d8-1e16-11e9-9373-f8633fdc1c65";
        /// <summary>
        /// Flow started with no input by both ReturnsOnlyFirstResult and ReturnsAllResults, which
        /// read different entries of the same completed result.
        /// </summary>
        public const string RUN_TRUTHTABLE_ACCOUNTS_FLOW_ID = "f8b05828-8dde-11e9-93a0-f8633fdc1c65";
        /// <summary>
        /// Made of the TRUTHTABLE_WITH_NULLABLE_FIELDS identifier, then ".externaldata.", then a
        /// second identifier.
        /// </summary>
        public const string REPORT_WITH_NULLABLE_FIELDS =
            "12a4d873-0f7d-11ea-93d0-f8633fdc1c65.externaldata.655e8ece-16f0-4678-9d45-cf03536e7a92";
        /// <summary>
        /// Truth table run by DataSourceWithNullableFields, which expects nine matched rows for its
        /// inputs.
        /// </summary>
        public const string TRUTHTABLE_WITH_NULLABLE_FIELDS = "12a4d873-0f7d-11ea-93d0-f8633fdc1c65";

        /// <summary>
        /// Expects exactly one matched row, whose first output column is the text "GUEST".
        /// </summary>
        public void RunExternalDataTruthTable()
        {
            // The two no-result tests reuse this array and change only email or only deleted, so
            // each input's effect on the match shows by difference.
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("email","GUEST@vendor.example"),
                new DataPair("name","GUEST ACCOUNT"),
                new DataPair("deleted",false),
                new DataPair("num",7),
                new DataPair("InputData1",1),
                new DataPair("InputData2",2)
            };

            // The third argument is a new GUID string on each call, so no two runs pass the same
            // value.
            object[] results = TruthTableEngine.RunTruthTableForMultipleResults(TRUTHTABLE_ID, inputData, Guid.NewGuid().ToString());

            // The null check comes first so that && skips reading Length when the engine returns
            // null.
            FrameworkUnitTestAssertion.Assert(
                results != null && results.Length == 1,
                "expected only one result");

            // Each element of results is itself an object array of output columns; any other shape
            // throws InvalidCastException here and ends the test with an exception instead of a
            // message.
            var singleResult = (object[]) results[0];

            // A null first column would throw on ToString here instead of failing with the
            // assertion message.
            FrameworkUnitTestAssertion.Assert(
                singleResult[0].ToString().Equals("GUEST"),
                "expected GUEST value");
        }
        /// <summary>
        /// Same inputs as the matching test except email, and expects no match.
        /// </summary>
        public void RunExternalDataTruthTableNoResult1()
        {
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("email","tests"),
                new DataPair("name","GUEST ACCOUNT"),
                new DataPair("deleted",false),
                new DataPair("num",7),
                new DataPair("InputData1",1),
                new DataPair("InputData2",2)
            };

            object[] results = TruthTableEngine.RunTruthTableForMultipleResults(TRUTHTABLE_ID, inputData, Guid.NewGuid().ToString());

            // A non-match must come back as an empty array; a null result fails this check too.
            FrameworkUnitTestAssertion.Assert(
                results != null && results.Length == 0,
                "result not expected");
        }
        /// <summary>
        /// Same inputs as the matching test except that deleted is true, and expects no match.
        /// </summary>
        public void RunExternalDataTruthTableNoResult2()
        {
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("email","GUEST@vendor.example"),
                new DataPair("name","GUEST ACCOUNT"),
                new DataPair("deleted",true),
                new DataPair("num",7),
                new DataPair("InputData1",1),
                new DataPair("InputData2",2)
            };

            object[] results = TruthTableEngine.RunTruthTableForMultipleResults(TRUTHTABLE_ID, inputData, Guid.NewGuid().ToString());

            FrameworkUnitTestAssertion.Assert(
                results != null && results.Length == 0,
                "result not expected");
        }

        /// <summary>
        /// Runs a rule by a registration identifier with one input, and expects one row whose first
        /// RuleData entry is named "result" and holds true.
        /// </summary>
        public void RunAccountsDataSource()
        {
            const string accountServiceRegistrationId = "78f385b7-c8a0-11e8-ae28-9cb6d0e0433e";
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("emailAddress","SYSTEM")
            };

            // With DataRuleExecutionType.AllRules the tests in this file treat the array length as
            // the number of matched rows, for example nine in DataSourceWithNullableFields.
            var result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                accountServiceRegistrationId,
                inputData,
                DataRuleExecutionType.AllRules);

            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 1,
                "only one result is expected"
                );

            // object.Equals compares by value and does not throw on null, so a null Name or
            // OutputValue fails the check, and a boxed true equals true.
            FrameworkUnitTestAssertion.Assert(
                object.Equals(result[0].RuleData[0].Name, "result") &&
                object.Equals(result[0].RuleData[0].OutputValue, true),
                "result is wrong");

        }

        /// <summary>
        /// Runs the same rule twice with different service names. It checks that the third output
        /// element names the service given, so the output must follow the input and not be a fixed
        /// value.
        /// </summary>
        public void RunServiceRegistrationDataSource()
        {
            DataPair[] inputDataAPI = new DataPair[]
            {
                new DataPair("Service Name","APIService"),
                new DataPair("Start Policy","Lazy"),
            };

            // Differs from inputDataAPI only in the service name; the start policy is the same.
            DataPair[] inputDataCSS = new DataPair[]
            {
                new DataPair("Service Name","CssService"),
                new DataPair("Start Policy","Lazy"),
            };

            var result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                TRUTHTABLE_SERVICE_REGISTRATION_ID,
                inputDataAPI,
                DataRuleExecutionType.AllRules);

            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 1,
                "only one result is expected"
            );

            // The Length == 3 test runs first, so && only reaches index [2] when it exists.
            // Contains also accepts text around the name, so "APIService" embedded in a longer
            // string passes.
            FrameworkUnitTestAssertion.Assert(
                ((object[]) result[0].RuleData[0].OutputValue).Length == 3 &&
                object.Equals(result[0].RuleData[0].Name, "result") &&
                ((object[]) result[0].RuleData[0].OutputValue)[2].ToString().Contains("APIService"),
                "result is wrong");

            // Reuses result; the first run's rows have already been checked above.
            result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                TRUTHTABLE_SERVICE_REGISTRATION_ID,
                inputDataCSS,
                DataRuleExecutionType.AllRules);

            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 1,
                "only one result is expected"
            );

            // Same checks as for the first run, now expecting "CssService" in the third element.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue).Length == 3 &&
                object.Equals(result[0].RuleData[0].Name, "result") &&
                ((object[])result[0].RuleData[0].OutputValue)[2].ToString().Contains("CssService"),
                "result is wrong");
        }

        /// <summary>
        /// Starts the flow and expects two result entries, the first of which is the single value
        /// "GUEST ACCOUNT".
        /// </summary>
        public void ReturnsOnlyFirstResult()
        {
            // Passes an empty input array, not null; the flow receives no input values.
            FlowExecutionStateInstruction results = FlowEngine.Start(RUN_TRUTHTABLE_ACCOUNTS_FLOW_ID, new DataPair[] {});
            // Any instruction other than FlowCompletedInstruction goes to the else branch, which
            // fails the test.
            if(results is FlowCompletedInstruction)
            {
                var res = (FlowCompletedInstruction) results;
                // Length == 2 is tested first, so index 0 is only read when it exists; Equals
                // compares the string by value.
                FrameworkUnitTestAssertion.Assert(
                    res.ResultData.Length == 2 && res.ResultData[0].OutputValue.Equals("GUEST ACCOUNT"), 
                    "only one result is expected");

            }
            else
            {
                // Assert(false) always fails and reports the message.
                FrameworkUnitTestAssertion.Assert(
                    false,
                    "Flow execution exception"
                    );
            }
        }

        /// <summary>
        /// Starts the same flow and expects its second result entry to be a list holding exactly
        /// one value, "GUEST ACCOUNT".
        /// </summary>
        public void ReturnsAllResults()
        {
            FlowExecutionStateInstruction results = FlowEngine.Start(RUN_TRUTHTABLE_ACCOUNTS_FLOW_ID, new DataPair[] {});
            if(results is FlowCompletedInstruction)
            {
                var res = (FlowCompletedInstruction) results;
                // IsArray is checked before the cast below. It is true for any array, but the cast
                // to object[] only succeeds for arrays of reference types; an int[] would throw
                // there.
                FrameworkUnitTestAssertion.Assert(
                    res.ResultData.Length == 2 && res.ResultData[1].OutputValue.GetType().IsArray,
                    "List is expected");
                // Turns each list element into text; a one-element list gives output.Length of 1.
                string[] output = ((object[]) res.ResultData[1].OutputValue).Cast<object>()
                    .Select(x => x.ToString()).ToArray();
                FrameworkUnitTestAssertion.Assert(
                    output.Length == 1 && output[0].Equals("GUEST ACCOUNT")
                    , "only one result is expected");
            }
            else
            {
                // Same unconditional failure as in ReturnsOnlyFirstResult when the flow does not
                // complete.
                FrameworkUnitTestAssertion.Assert(
                    false,
                    "Flow execution exception"
                    );
            }
        }
        /// <summary>
        /// Runs the nullable-fields table with an age and a credit score. It expects nine rows, a
        /// two-element output in row 0, and in row 2 an "Approve" value followed by text containing
        /// "5.5".
        /// </summary>
        public void DataSourceWithNullableFields()
        {

            DataPair[] inputData = new DataPair[]
            {
                new DataPair("Age", 25),
                new DataPair("CreditScore", 699),
            };

            RuleReturnStructure[] result = TruthTableService.Instance.RunRule(
                    UserContextHolder.GetCurrent(),
                    TRUTHTABLE_WITH_NULLABLE_FIELDS,
                    inputData,
                    DataRuleExecutionType.AllRules);

            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 9,
                "9 rows expected");

            // Contains("5.5") matches any text holding that substring, so "5.50" also passes. Row
            // 2's values are read directly by index, with no separate length check for that row.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue).Length == 2 &&
                object.Equals(result[0].RuleData[0].Name, "result") &&
                ((object[])result[2].RuleData[0].OutputValue)[0].ToString().Contains("Approve") &&
                ((object[])result[2].RuleData[0].OutputValue)[1].ToString().Contains("5.5"),
                "result is wrong");

        }
        /// <summary>
        /// Expects three rows in a fixed order, each with a two-element output of city then
        /// pincode, and compares each value exactly.
        /// </summary>
        public void IgnoreRulesWithNullValues() 
        {
            // Identifier of the stored table this test runs.
            const string IgnoreRulesWithEmptyValues = "986e780e-11d6-11ea-9ed1-902b34b80ee3";
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("Name", "John"),
                new DataPair("Age", 45),
                new DataPair("DateOfBirth", new DateTime(1997, 04, 17)),
                new DataPair("IsMarried", true),
            };
            var result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                IgnoreRulesWithEmptyValues,
                inputData,
                DataRuleExecutionType.AllRules);

            // The message string is built before Assert is called. The ?. keeps that step from
            // throwing on a null result, so the failure is reported through the message.
            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 3, $"Fail: Rule output row count does not matched. Expected output count: 3 and Actual {result?.Length}");
            // The message is built before Assert runs, so the cast and indexing in it run even
            // when the check passes. An output that is not an object[] throws here whatever the
            // condition says.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[0].RuleData[0].OutputValue).Length}");
            // Uses == on strings, so this is an exact, case-sensitive match, unlike the Contains
            // checks in the earlier tests.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[0].ToString() == "Miami Florida",
                $"Result does not matched. Expected: City name is 'Miami Florida' and Actual: {((object[])result[0].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[1].ToString() == "33101",
                $"Result does not matched. Expected: Pincode is '33101' and Actual: {((object[])result[0].RuleData[0].OutputValue)[1].ToString()}");

            // Row 1 gets the same three checks as row 0; the expected values also fix the order in
            // which the rows are returned.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[1].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[0].ToString() == "Alwar",
                $"Result does not matched. Expected: City name is 'Alwar' and Actual: {((object[])result[1].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[1].ToString() == "301001",
                $"Result does not matched. Expected: Pincode is '301001' and Actual: {((object[])result[1].RuleData[0].OutputValue)[1].ToString()}");

            // Row 2 gets the same three checks, and this is the last row because the count was
            // asserted to be 3.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[2].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[2].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[2].RuleData[0].OutputValue)[0].ToString() == "Manchester",
                $"Result does not matched. Expected: City name is 'Manchester' and Actual: {((object[])result[2].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[2].RuleData[0].OutputValue)[1].ToString() == "400058",
                $"Result does not matched. Expected: Pincode is '400058' and Actual: {((object[])result[2].RuleData[0].OutputValue)[1].ToString()}");
        }
        /// <summary>
        /// Expects exactly two rows in a fixed order, each with a two-element output of city then
        /// pincode.
        /// </summary>
        public void IgnoreRulesWithEmptyValues()
        {
            // Identifier of the stored table this test runs.
            const string IgnoreRulesWithEmptyValues = "9b14d2fb-0f6e-11ea-9ecf-902b34b80ee3";
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("Name", "Simon Cowell"),
                new DataPair("Age", 43),
                new DataPair("DateOfBirth", new DateTime(1982, 05, 23)),
                new DataPair("IsMarried", false),
            };
            var result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                IgnoreRulesWithEmptyValues,
                inputData,
                DataRuleExecutionType.AllRules);

            // Two rows are expected for these inputs; with fewer, the row 1 checks below would
            // throw while building their messages.
            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 2, $"Fail: Rule output row count does not matched. Expected output count: 2 and Actual {result?.Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[0].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[0].ToString() == "Lambeth",
                $"Result does not matched. Expected: City name is 'Lambeth' and Actual: {((object[])result[0].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[1].ToString() == "799101",
                $"Result does not matched. Expected: Pincode is '799101' and Actual: {((object[])result[0].RuleData[0].OutputValue)[1].ToString()}");

            // Row 1 gets the same exact checks as row 0.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[1].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[0].ToString() == "Chamarbaug",
                $"Result does not matched. Expected: City name is 'Chamarbaug' and Actual: {((object[])result[1].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[1].ToString() == "649101",
                $"Result does not matched. Expected: Pincode is '649101' and Actual: {((object[])result[1].RuleData[0].OutputValue)[1].ToString()}");
        }
        /// <summary>
        /// Expects two rows. The first equals the first row expected in IgnoreRulesWithEmptyValues,
        /// and the second row differs.
        /// </summary>
        public void IgnoreRulesWithSpecifiedValues()
        {
            // Identifier of the stored table this test runs.
            const string IgnoreRulesWithSpecifiedValues = "d6212e8e-11df-11ea-9ed1-902b34b80ee3";
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("Name", "Benjamin"),
                new DataPair("Age", 43),
                new DataPair("DateOfBirth", new DateTime(1982, 05, 23)),
                new DataPair("IsMarried", false),
            };
            var result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                IgnoreRulesWithSpecifiedValues,
                inputData,
                DataRuleExecutionType.AllRules);

            // Two rows are expected; the row count is checked before any row is indexed.
            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 2, $"Fail: Rule output row count does not matched. Expected output count: 2 and Actual {result?.Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[0].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[0].ToString() == "Lambeth",
                $"Result does not matched. Expected: City name is 'Lambeth' and Actual: {((object[])result[0].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[1].ToString() == "799101",
                $"Result does not matched. Expected: Pincode is '799101' and Actual: {((object[])result[0].RuleData[0].OutputValue)[1].ToString()}");

            // Row 1 gets the same exact checks as row 0, with its own city and pincode.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[1].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[0].ToString() == "New York",
                $"Result does not matched. Expected: City name is 'New York' and Actual: {((object[])result[1].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[1].ToString() == "623901",
                $"Result does not matched. Expected: Pincode is '623901' and Actual: {((object[])result[1].RuleData[0].OutputValue)[1].ToString()}");
        }
        /// <summary>
        /// Expects three rows. The first two equal the rows expected in IgnoreRulesWithEmptyValues,
        /// and a third row follows.
        /// </summary>
        public void IgnoreRulesWithEmptyNullAndSpecifiedValues()
        {
            // Identifier of the stored table this test runs.
            const string IgnoreRulesWithEmptyValues = "673bb478-11e0-11ea-9ed1-902b34b80ee3";
            DataPair[] inputData = new DataPair[]
            {
                new DataPair("Name", "Glenn Maxwell"),
                new DataPair("Age", 43),
                new DataPair("DateOfBirth", new DateTime(1982, 05, 23)),
                new DataPair("IsMarried", false),
            };
            var result = TruthTableService.Instance.RunRule(
                UserContextHolder.GetCurrent(),
                IgnoreRulesWithEmptyValues,
                inputData,
                DataRuleExecutionType.AllRules);

            // Three rows are expected; the messages below index rows 0 to 2 eagerly, so a shorter
            // result throws there.
            FrameworkUnitTestAssertion.Assert(
                result != null && result.Length == 3, $"Fail: Rule output row count does not matched. Expected output count: 3 and Actual {result?.Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[0].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[0].ToString() == "Lambeth",
                $"Result does not matched. Expected: City name is 'Lambeth' and Actual: {((object[])result[0].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[0].RuleData[0].OutputValue)[1].ToString() == "799101",
                $"Result does not matched. Expected: Pincode is '799101' and Actual: {((object[])result[0].RuleData[0].OutputValue)[1].ToString()}");

            // Row 1 is expected to match the second row of IgnoreRulesWithEmptyValues.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[1].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[0].ToString() == "Chamarbaug",
                $"Result does not matched. Expected: City name is 'Chamarbaug' and Actual: {((object[])result[1].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[1].RuleData[0].OutputValue)[1].ToString() == "649101",
                $"Result does not matched. Expected: Pincode is '649101' and Actual: {((object[])result[1].RuleData[0].OutputValue)[1].ToString()}");

            // Row 2 is the row that this table returns in addition to those two, checked the same
            // way.
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[2].RuleData[0].OutputValue).Length == 2,
                $"Rule output count does not matched. Expected output count: 2 and Actual {((object[])result[2].RuleData[0].OutputValue).Length}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[2].RuleData[0].OutputValue)[0].ToString() == "Launceston",
                $"Result does not matched. Expected: City name is 'Launceston' and Actual: {((object[])result[2].RuleData[0].OutputValue)[0].ToString()}");
            FrameworkUnitTestAssertion.Assert(
                ((object[])result[2].RuleData[0].OutputValue)[1].ToString() == "465101",
                $"Result does not matched. Expected: Pincode is '465101' and Actual: {((object[])result[2].RuleData[0].OutputValue)[1].ToString()}");
        }
    }
}
