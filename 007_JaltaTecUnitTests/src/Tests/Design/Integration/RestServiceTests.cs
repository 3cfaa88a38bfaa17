/*
 * Integration tests that run stored REST service definitions through a step object and check what
 * comes back. Each test builds a RestServiceMethodStep from a fixed service id, fills a
 * StepStartData with named inputs, runs it, fails unless the result path is "Done", and then
 * inspects the "Result" value. Most tests authenticate with a named session that the setup method
 * creates for the administrator account and the teardown method removes, so that session has to
 * exist before those tests run. The asserted values show the services echoing their input: "You
 * sent: " plus the number sent, and the sent pair with its key and value swapped.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using Decisions.OAuth;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ExternalServiceReference;
using TorveNor.ServiceLayer.Services.ExternalServiceReference.RESTService;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public class RestServiceTests : IUnitTest
    {
        /// <summary>
        /// Session name used both to find the session in its folder and to build the session id, so
        /// setup, teardown and every test that logs in must agree on it.
        /// </summary>
        public const string NAMED_SESSION_NAME = "ADMIN_NAMED_SESSION_FOR_REST_SERVICE_TEST";
        /// <summary>
        /// Builds the session id the tests send, e.g.
        /// "NS-ADMIN_NAMED_SESSION_FOR_REST_SERVICE_TEST"; it is derived from the name alone, not
        /// read back from the stored session.
        /// </summary>
        private static string GetNamedSessionId() => $"NS-{NAMED_SESSION_NAME}";

        [UnitTestSetupMethod]
        public void SetUpNamedSession()
        {
            // Looks the session up by name among all stored named sessions, so running setup again
            // does not create a second one.
            var namedSessions = Folder.GetEntitiesInFolder<NamedSession>("NAMED_SESSION_FOLDER_ID");
            if (!namedSessions.Any((ns) => ns.SessionName == NAMED_SESSION_NAME))
            {
                NamedSession namedSession = new NamedSession();
                namedSession.SessionName = NAMED_SESSION_NAME;
                // Ties the session to the administrator account, so calls made with this session
                // id run with that account's rights.
                namedSession.ForAccountId = "ADMINISTRATOR ACCOUNT";
                new ORM<NamedSession>().Store(namedSession);
            }
        }

        [UnitTestTeardownMethod]
        public void TearDownNamedSession()
        {
            var namedSessions = Folder.GetEntitiesInFolder<NamedSession>("NAMED_SESSION_FOLDER_ID");
            // Only the first session with this name is removed; any duplicate, including one
            // created outside this class, would stay.
            var namedSession = namedSessions.FirstOrDefault((ns) => ns.SessionName == NAMED_SESSION_NAME);
            if (namedSession != null)
            {
                new ORM<NamedSession>().Delete(namedSession, true);
            }
        }

        /// <summary>
        /// Sends the request body as a JSON string and expects a JSON string back.
        /// </summary>
        public void TestBasicOperation()
        {
            // Id of a REST service definition already stored on the server; the step is built
            // around it, so the test fails if that definition is missing.
            string restServiceId = "eeacdcf7-0bae-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            StepStartData startData = new StepStartData();
            // Base URL of the running portal plus the named session id; both are needed for the
            // call that the service makes back into the portal.
            startData["basePortalUrl"] = Helpers.GetBaseUrl();
            startData["sessionId"] = GetNamedSessionId();
            // The property names are left unquoted; the asserts below depend on myInt and on the
            // Key and Value of myPair.
            startData["Request Body"] = @"{
  outputtype: ""RawJson"",
  myInt: 134,
  myPair: {
    Key: ""One1"",
    Value: ""Two2""
  }
}";

            ResultData result = stepUnderTest.Run(startData);
            // Any result path other than "Done" is treated as failure; when no "Full Error" value
            // is present, the ?. yields null and the message is just "Unexpected error: ".
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            string resultString = result["Result"] as string;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(resultString, "Result was not string");
            // Throws if the result text is not a JSON object, which also fails the test.
            JObject parsedResult = JObject.Parse(resultString);
            string resultOutString = (string)parsedResult["outString"];
            // Indexing a missing "outPair" returns null, and indexing that null throws, so a reply
            // without the pair fails here rather than at the asserts.
            string resultOutKey = (string)parsedResult["outPair"]["Key"];
            string resultOutValue = (string)parsedResult["outPair"]["Value"];

            // Worked example: myInt 134 gives "You sent: 134", and the pair Key "One1" / Value
            // "Two2" comes back as Key "Two2" / Value "One1".
            FrameworkUnitTestAssertion.Assert(resultOutString == "You sent: 134", $"Result outString didn't match expected value. Actual value was: {resultOutString}");
            FrameworkUnitTestAssertion.Assert(resultOutKey == "Two2", $"Result key didn't match expected value. Actual value was: {resultOutKey}");
            FrameworkUnitTestAssertion.Assert(resultOutValue == "One1", $"Result value didn't match expected value. Actual value was: {resultOutValue}");
        }

        public void TestBaseUrlFromFlow()
        {
            //This calls a flow to get the Base success URL. The flow then calls REST service, so this tests using
            //the present base URL for a request coming in
            string restServiceId = "7e007739-0bf8-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            //Pull flow ID from returning call flow
            string returningFlowId = "af8a275c-0aec-11e9-8637-9cb6d0d53f40";
            // Example of the URL built here: the portal base, then
            // "/?FlowId=af8a…&Action=api&outputtype=Raw&myInt=1122&sessionid=NS-ADMIN_NAMED_SESSION_FOR_REST_SERVICE_TEST";
            // it is passed as the step's base URL instead of basePortalUrl and sessionId.
            string fullUrl = $"{Helpers.GetBaseUrl()}/?FlowId={returningFlowId}&Action=api&outputtype=Raw&myInt=1122&sessionid={GetNamedSessionId()}";

            StepStartData startData = new StepStartData();
            // Only the base URL is supplied; the session id travels inside its query string.
            startData["Base URL"] = fullUrl;
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            string resultString = result["Result"] as string;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(resultString, "Result was not string");

            // outputtype=Raw gives plain text rather than JSON, so the reply is compared directly
            // without being parsed.
            FrameworkUnitTestAssertion.Assert(resultString == "This is flow 2", $"Result string didn't match expected value. Actual value was: {resultString}");
        }

        public void TestBaseUrlFromToken()
        {
            //This calls a flow to get the Base success URL. The flow then calls REST service, so this tests using
            //the token base URL
            string restServiceId = "d6879f0b-0bf8-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            //Pull flow ID from returning call flow
            string returningFlowId = "d31f257a-0aec-11e9-8637-9cb6d0d53f40";
            string fullUrl = $"{Helpers.GetBaseUrl()}/?FlowId={returningFlowId}&Action=api&outputtype=Raw&myInt=1122&sessionid={GetNamedSessionId()}";
            // Fixed token id, so the token stored below can be fetched and deleted by this same
            // id.
            string tokenId = "OAUTH_TOKEN_FOR_REST_SERVICE_TEST";

            //Create token. We're artificially putting the base URL in the instance URL. This is how it would get added in
            //real life
            var tokenORM = new ORM<OAuthToken>();
            // The step is given only the token id, so the instance URL stored on the token is the
            // only place the base URL can come from in this test.
            tokenORM.Store(new OAuthToken()
            {
                TokenId = tokenId,
                EntityName = "OAuth token for REST service test",
                TokenData = "Token data for test",
                ConsumerKey = "consumer key for test",
                OAuthVersion = OAuthVersion.OAuth1,
                InstanceUrl = fullUrl
            });

            // Reads the token back to confirm it was stored before running the step, and keeps the
            // fetched entity for the delete at the end.
            var insertedToken = tokenORM.Fetch(tokenId, false, false);
            if (insertedToken == null)
                throw new Exception("Token couldn't be created");

            StepStartData startData = new StepStartData();
            startData["OAuth Token"] = tokenId;
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            string resultString = result["Result"] as string;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(resultString, "Result was not string");

            // Reaching "This is flow 3" shows the request went to the flow named in the token's
            // instance URL.
            FrameworkUnitTestAssertion.Assert(resultString == "This is flow 3", $"Result string didn't match expected value. Actual value was: {resultString}");

            // Removes the token created above so its id is free for the next run.
            tokenORM.Delete(insertedToken);
        }

        public void TestRequestBodyFromFile()
        {
            string restServiceId = "0420b706-0baf-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            string requestBodyAsString = @"{
  outputtype: ""RawJson"",
  myInt: 144,
  myPair: {
    Key: ""One11"",
    Value: ""Two22""
  }
}";
            // The same JSON as in the string tests, encoded as UTF-8 bytes and sent through the
            // "Binary Data" input instead of "Request Body".
            byte[] requestBodyAsBytes = Encoding.UTF8.GetBytes(requestBodyAsString);

            StepStartData startData = new StepStartData();
            startData["basePortalUrl"] = Helpers.GetBaseUrl();
            startData["sessionId"] = GetNamedSessionId();
            startData["Binary Data"] = requestBodyAsBytes;
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            string resultString = result["Result"] as string;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(resultString, "Result was not string");
            JObject parsedResult = JObject.Parse(resultString);
            string resultOutString = (string)parsedResult["outString"];
            string resultOutKey = (string)parsedResult["outPair"]["Key"];
            string resultOutValue = (string)parsedResult["outPair"]["Value"];

            // Worked example: myInt 144 gives "You sent: 144", and Key "One11" / Value "Two22"
            // comes back swapped.
            FrameworkUnitTestAssertion.Assert(resultOutString == "You sent: 144", $"Result outString didn't match expected value. Actual value was: {resultOutString}");
            FrameworkUnitTestAssertion.Assert(resultOutKey == "Two22", $"Result key didn't match expected value. Actual value was: {resultOutKey}");
            FrameworkUnitTestAssertion.Assert(resultOutValue == "One11", $"Result value didn't match expected value. Actual value was: {resultOutValue}");
        }

        public void TestRequestBodyFromStatic()
        {
            string restServiceId = "c3d6786a-0d3c-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            StepStartData startData = new StepStartData();
            startData["basePortalUrl"] = Helpers.GetBaseUrl();
            startData["sessionId"] = GetNamedSessionId();
            // Only a key and a value are given; no number is among these inputs.
            startData["reqBodyKey"] = "Key11";
            startData["reqBodyValue"] = "Value22";
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            string resultString = result["Result"] as string;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(resultString, "Result was not string");
            JObject parsedResult = JObject.Parse(resultString);
            string resultOutString = (string)parsedResult["outString"];
            string resultOutKey = (string)parsedResult["outPair"]["Key"];
            string resultOutValue = (string)parsedResult["outPair"]["Value"];

            // 155 is not part of the start data, so it comes from the stored service definition or
            // the flow it calls; the pair still comes back swapped, Key "Value22" and Value
            // "Key11".
            FrameworkUnitTestAssertion.Assert(resultOutString == "You sent: 155", $"Result outString didn't match expected value. Actual value was: {resultOutString}");
            FrameworkUnitTestAssertion.Assert(resultOutKey == "Value22", $"Result key didn't match expected value. Actual value was: {resultOutKey}");
            FrameworkUnitTestAssertion.Assert(resultOutValue == "Key11", $"Result value didn't match expected value. Actual value was: {resultOutValue}");
        }

        public void TestRequestBodyFromType()
        {
            string restServiceId = "f43fa169-0d41-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            // Resolves the request body type by its full name at run time; the null check turns a
            // missing type into a clear failure.
            Type requestBodyType = TypeUtilities.FindTypeByFullName("UnitTests.FlowTesting.RestIntegration.RestServiceTestFlow1RequestBody", true);
            if (requestBodyType == null)
                throw new Exception("Couldn't load RestServiceTestFlow1RequestBody type");

            // Activator.CreateInstance needs a public parameterless constructor; the dynamic
            // assignments below are bound at run time and throw if the type lacks a property of
            // that name.
            dynamic requestBody = Activator.CreateInstance(requestBodyType);
            requestBody.outputtype = "RawJson";
            requestBody.myInt = 112;
            // The pair is built with the framework's SimpleKeyValuePair type as the myPair value.
            requestBody.myPair = new TorveNor.Data.DataTypes.SimpleKeyValuePair("Key123", "Value123");

            StepStartData startData = new StepStartData();
            startData["basePortalUrl"] = Helpers.GetBaseUrl();
            startData["sessionId"] = GetNamedSessionId();
            // The input is keyed by the type's short name and holds the typed object rather than
            // JSON text.
            startData["RestServiceTestFlow1RequestBody"] = requestBody;
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            string resultString = result["Result"] as string;
            FrameworkUnitTestAssertion.AssertStringNotEmpty(resultString, "Result was not string");
            JObject parsedResult = JObject.Parse(resultString);
            string resultOutString = (string)parsedResult["outString"];
            string resultOutKey = (string)parsedResult["outPair"]["Key"];
            string resultOutValue = (string)parsedResult["outPair"]["Value"];

            // Worked example: myInt 112 gives "You sent: 112", and Key "Key123" / Value "Value123"
            // comes back swapped.
            FrameworkUnitTestAssertion.Assert(resultOutString == "You sent: 112", $"Result outString didn't match expected value. Actual value was: {resultOutString}");
            FrameworkUnitTestAssertion.Assert(resultOutKey == "Value123", $"Result key didn't match expected value. Actual value was: {resultOutKey}");
            FrameworkUnitTestAssertion.Assert(resultOutValue == "Key123", $"Result value didn't match expected value. Actual value was: {resultOutValue}");
        }

        public void TestOutputToFile()
        {
            string restServiceId = "1db987fc-0d48-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            StepStartData startData = new StepStartData();
            startData["basePortalUrl"] = Helpers.GetBaseUrl();
            startData["sessionId"] = GetNamedSessionId();
            startData["Request Body"] = @"{
  outputtype: ""RawJson"",
  myInt: 114,
  myPair: {
    Key: ""One1"",
    Value: ""Two2""
  }
}";
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception("Unexpected error: " + result["Full Error"]?.ToString());

            // This service returns its reply as FileData, so a plain string here makes the as-cast
            // give null and fails the next assert.
            TorveNor.Data.DataTypes.FileData resultFileData = result["Result"] as TorveNor.Data.DataTypes.FileData;
            FrameworkUnitTestAssertion.AssertNotNull(resultFileData, "Result was not FileData");
            FrameworkUnitTestAssertion.AssertNotNull(resultFileData.Contents, "Result had no contents");
            // The file name is checked exactly against "fileOut.dat".
            FrameworkUnitTestAssertion.Assert(resultFileData.FileName == "fileOut.dat", $"Result filename didn't match expected value. Actual value was: {resultFileData.FileName}");
            // The bytes are decoded as UTF-8 before parsing; another encoding would garble or
            // break the JSON parse.
            string resultString = Encoding.UTF8.GetString(resultFileData.Contents); //Assume UTF8
            JObject parsedResult = JObject.Parse(resultString);
            string resultOutString = (string)parsedResult["outString"];
            string resultOutKey = (string)parsedResult["outPair"]["Key"];
            string resultOutValue = (string)parsedResult["outPair"]["Value"];

            FrameworkUnitTestAssertion.Assert(resultOutString == "You sent: 114", $"Result outString didn't match expected value. Actual value was: {resultOutString}");
            FrameworkUnitTestAssertion.Assert(resultOutKey == "Two2", $"Result key didn't match expected value. Actual value was: {resultOutKey}");
            FrameworkUnitTestAssertion.Assert(resultOutValue == "One1", $"Result value didn't match expected value. Actual value was: {resultOutValue}");
        }

        public void TestOutputToType()
        {
            string restServiceId = "b820711a-0d49-11e9-8637-9cb6d0d53f40";
            RestServiceMethodStep stepUnderTest = new RestServiceMethodStep(restServiceId);

            StepStartData startData = new StepStartData();
            startData["basePortalUrl"] = Helpers.GetBaseUrl();
            startData["sessionId"] = GetNamedSessionId();
            startData["Request Body"] = @"{
  outputtype: ""RawJson"",
  myInt: 444,
  myPair: {
    Key: ""One1"",
    Value: ""Two2""
  }
}";
            ResultData result = stepUnderTest.Run(startData);
            if (result.ResultPath != "Done")
                throw new Exception($"Unexpected error: " + result["Full Error"]?.ToString());

            // The result is expected to be an instance of this type, not JSON text, so the type is
            // loaded to check it.
            Type resultType = TypeUtilities.FindTypeByFullName("UnitTests.FlowTesting.RestIntegration.RestServiceTestFlow1Output", true);
            if (resultType == null)
                throw new Exception("Couldn't load RestServiceTestFlow1Output type");

            dynamic resultObject = result["Result"];
            if (resultObject == null)
                throw new Exception("Result is missing");

            // IsInstanceOfType also accepts subclasses of the loaded type; the message reports the
            // actual type's full name.
            if (!resultType.IsInstanceOfType(resultObject))
                throw new Exception($"Result is unexpected type: {resultObject.GetType().FullName}");

            string resultString = resultObject.outString;
            // If outPair is not a SimpleKeyValuePair the as-cast gives null, the ?. reads below
            // give null, and the asserts fail with the actual value shown as empty.
            var resultPair = resultObject.outPair as TorveNor.Data.DataTypes.SimpleKeyValuePair;
            string resultOutKey = resultPair?.Key;
            string resultOutValue = resultPair?.Value;

            // Worked example: myInt 444 gives "You sent: 444", and Key "One1" / Value "Two2" comes
            // back swapped.
            FrameworkUnitTestAssertion.Assert(resultString == "You sent: 444", $"Result outString didn't match expected value. Actual value was: {resultString}");
            FrameworkUnitTestAssertion.Assert(resultOutKey == "Two2", $"Result key didn't match expected value. Actual value was: {resultOutKey}");
            FrameworkUnitTestAssertion.Assert(resultOutValue == "One1", $"Result value didn't match expected value. Actual value was: {resultOutValue}");
        }
    }
}
