/*
 * Exercises flow system constants: setup logs in, records a base URL and a fresh test context
 * GUID, and sends one GET to the portal with UnitTesting=1 before any test uses them. Most tests
 * start a flow synchronously and look up one named output DataPair, comparing it to the constant's
 * expected value. Others call the portal's JSON API for a flow, look up constant definitions by
 * dotted path, or compare stored connection-string constants with configured ones. Stored
 * connection strings are encrypted, so DecryptSetting turns them back into plain text before
 * comparison.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.SystemConstants;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.DecisionActions;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DBQuery;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Records;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Portal;
using JaltaTec.UnitTests.Tests.Utilities;

using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    public class FlowConstantsTests : IUnitTest
    {
        /// <summary>
        /// Filled by the login in Initilialize; its SessionValue is put into API URLs as the
        /// sessionid parameter.
        /// </summary>
        private SessionUserContext currentContext;
        /// <summary>
        /// New GUID per setup run, sent as TestContextID on the opening portal request.
        /// </summary>
        private string testContextID;
        /// <summary>
        /// Ends in a slash, so query strings are appended directly after it.
        /// </summary>
        private string baseurl;


        /// <summary>
        /// Must run before DecimalFlowConstant, which reads currentContext and baseurl set here.
        /// </summary>
        [UnitTestSetupMethodAttribute]
        public void Initilialize()
        {
            testContextID = Guid.NewGuid().ToString();
            currentContext = Helpers.LoginAndGetSessionUserContext();
            baseurl = String.Format("{0}/", Helpers.GetBaseUrl());

            // Built from the base URL, then ?UnitTesting=1&TestContextID= and the GUID; the
            // response is not read.
            var url = String.Format("{0}?UnitTesting=1&TestContextID={1}", this.baseurl, this.testContextID);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(url, null);
        }

        public void DecimalFlowConstant()
        {
            // Action=api with outputtype=Json asks the portal to run the flow with this FlowId and
            // return its result as JSON.
            string url = String.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=Json", this.baseurl, currentContext.SessionValue, "53f45af7-133d-11e5-a77d-88532e0aaabd");
            try
            {
                // An exception thrown anywhere in this block, from the request or the JSON
                // validation, is caught below and reported as invalid JSON.
                string responseText = PortalURLTests.MakeGetRequestAndGetResponse(url, null);
                Helpers.ValidateJSONData(responseText);
                // A plain substring check, so 22.22 anywhere in the response text passes,
                // including inside a longer number.
                FrameworkUnitTestAssertion.Assert(responseText.Contains("22.22"), "Response should contain 22.22 - The value of the System Constant");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid json, exception:" + ex?.ToString());
            }
        }
        public void DefinedDataStructureFlowConstant()
        {
            var flowId = "fd1c166d-5f6c-11e9-a39e-902b34bb47a3";
            var result = FlowEngine.StartSyncFlow(flowId);
            // Single throws when there is no output named carName or when there are several, so a
            // duplicate output name fails the test as well.
            var carResult = result.ResultData.Single(p => p.Name == "carName");
            FrameworkUnitTestAssertion.Assert( "Audi" == (string)carResult.OutputValue, "Response should be equal to 'Audi' - The value of the System Constant");
        }

        public void LookUpListFlowDataPairFlowConstant()
        {
            var flowId = "ed93c246-5f71-11e9-a39e-902b34bb47a3";
            var result = FlowEngine.StartSyncFlow(flowId);
            var carResult = result.ResultData.Single(p => p.Name == "Age");
            // Unboxing with (int) needs a boxed int; a long or decimal output throws
            // InvalidCastException instead of failing the assertion.
            FrameworkUnitTestAssertion.Assert(22 == (int)carResult.OutputValue, "Response should be equal to '22' - The value of the System Constant");
        }
        public void LookUpListFlowDataRowFlowConstant()
        {
            var flowId = "76b687fc-5f75-11e9-a39e-902b34bb47a3";
            var result = FlowEngine.StartSyncFlow(flowId);
            var carResult = result.ResultData.Single(p => p.Name == "carName");
            FrameworkUnitTestAssertion.Assert("Audi" == (string)carResult.OutputValue, "Response should be equal to 'Audi' - The value of the System Constant");
        }

        public void TestCategory()
        {
            FlowCompletedInstruction result = FlowEngine.StartSyncFlow("235870d2-bd95-11e9-bf82-9cb6d0e0433e");
            DataPair nonadminConstantResult = result.ResultData.Single(p => p.Name == "TestCategory");

            FrameworkUnitTestAssertion.Assert("test-string" == (string)nonadminConstantResult.OutputValue, "Expected 'nonadmin' as a value of TestCategoryConstant");

            //we use Dev flag here for the sake of unit tests
            DataDescription[] constDescriptions = FlowConstant.GetConstantDefinition(true);
            // The path runs from the root through the category to the constant name, separated by
            // dots.
            DataDescription found = DataUtilities.GetDataDescription(constDescriptions, "System Constants.Test Category.TestCategoryConstant", DataDescriptionType.Base, true);
            FrameworkUnitTestAssertion.AssertNotNull(found, "Not found by path - System Constants.Test Category.TestCategoryConstant");
        }

        public void TestListName()
        {
            var testflow = "2d5d62ea-c99b-11e9-b105-9078415702be";
            var outputs = FlowEngine.StartSyncFlow(testflow);

            var constResult = outputs.ResultData.Single(p => p.Name == "TestListName");
            // Object.Equals against a boxed int 10 passes only for an int; a long 10 or decimal 10
            // compares unequal.
            FrameworkUnitTestAssertion.Assert(Object.Equals(constResult.OutputValue,10), "Expected 10 as a value of TestListNameConstant");

            //we use Dev flag here for the sake of unit tests
            var defs = FlowConstant.GetConstantDefinition(true);
            var found = DataUtilities.GetDataDescription(defs, "Another Root.TestListNameConstant", DataDescriptionType.Base, true);
            FrameworkUnitTestAssertion.AssertNotNull(found, "Not found by path - Another Root.TestListNameConstant");
        }

        public void ReturnsEnabledConstantsOnly()
        {
            var constants = FlowConstant.GetAllConstants();
            // All returns true for an empty sequence, so a result with no constants also passes.
            FrameworkUnitTestAssertion.Assert(constants.All(c=>c.IsEnabled), "Should return only enabled constants");
        }

        public void TestLocalConnectionConstant()
        {
            // The null-conditional gives null when no connection string is marked default, which
            // the next assertion reports.
            var connection = ConnectionStringsProvider.GetAll().FirstOrDefault(c => c.IsDefault)?.Value;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(connection, "Local Connection String is not provided");
            var constant = FlowConstant.GetByName(DatabaseIntegrationConstants.GetConstantNameForLocalConnection());
            FrameworkUnitTestAssertion.AssertNotNull(constant?.StringConstant, "Local connection string constant is not set");
            // The constant holds the connection string encrypted; only after decryption must it
            // equal the configured default.
            FrameworkUnitTestAssertion.AssertEqual(DecryptSetting(constant?.StringConstant), connection);

            var flowCompleted = FlowEngine.StartSyncFlow("0ff85ebb-cefa-11e9-b107-ac8d465ab4d0");
            var connectionTestPair = flowCompleted.ResultData.Single(p => p.Name == "connection");
            // The flow's output is compared with the stored encrypted value, so the flow is
            // expected to return the constant without decrypting it.
            FrameworkUnitTestAssertion.AssertEqual(connectionTestPair.OutputValue, constant?.StringConstant);
            FrameworkUnitTestAssertion.AssertEqual(DecryptSetting(((object)connectionTestPair.OutputValue).ToString()), connection);
        }
        public void NewDatabaseConnectionCreatesConstant()
        {
            const string constant = "NewDatabaseConnectionCreatesConstant";
            // Builds a SQL Server connection string whose Initial Catalog is the test name, so the
            // derived constant name is specific to this test.
            var connection = DatabaseDataService.Instance.CreateConnectionString(DataBaseTypeEnum.SqlServer, new DataPair("Data Source", "(local)"), new DataPair("Initial Catalog", constant), new DataPair("Integrated Security", true));
            // Creating the database data is the step under test: it should create a connection
            // constant named from the same string.
            var folder = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.SqlServer, connection, constant, null, false);
            var constantDefinition = FlowConstant.GetByName(DatabaseIntegrationConstants.GetConstantNameForConnection(constant));
            // Cleanup sits in finally so the folder and constant are removed even when an
            // assertion throws; the null-conditional skips deleting a constant that was never
            // found.
            try
            {
                FrameworkUnitTestAssertion.AssertNotNull(constantDefinition, "Constant with connection string is not found");
                FrameworkUnitTestAssertion.AssertNotNull(constantDefinition?.StringConstant,"Database connection constant is not set");
                FrameworkUnitTestAssertion.AssertEqual(DecryptSetting(constantDefinition?.StringConstant), connection);
            }
            finally
            {
                ((IFolderService)DatabaseDataService.Instance).DeleteFolderWithContent(UserContextHolder.GetCurrent(), folder);
                constantDefinition?.Delete();
            }
        }

        /// <summary>
        /// Null or empty input is returned unchanged; otherwise the input is base64-decoded and
        /// decrypted with AES256 using a fixed key, and any failure, such as invalid base64 or a
        /// wrong key, yields null, which then fails the caller's equality check.
        /// </summary>
        private string DecryptSetting(string encryptString)
        {
            if (string.IsNullOrEmpty(encryptString))
                return encryptString;
            try
            {
                return new EncryptionHelper(EncryptionScheme.AES256).DecryptString(Convert.FromBase64String("AAAAAAAAAAA="), Convert.FromBase64String(encryptString), SymetricalCryptographyTypes.AES256);
            }
            catch
            {
                // ignored
            }
            return null;
        }
    }
}
