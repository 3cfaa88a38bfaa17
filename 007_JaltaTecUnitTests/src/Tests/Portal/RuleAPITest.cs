/*
 * Calls a rule through the portal's HTTP API as a logged-in user and checks the replies. Setup
 * logs in and stores the base URL, then sends one GET with UnitTesting=1 and a fresh
 * TestContextID, ignoring the reply. Every test depends on the session and base URL stored there.
 * Each success-path test sends Action=api with RuleId set to one fixed rule. The tests vary GET or
 * POST, XML or JSON input and output, and where the credentials go: URL, body session id, or body
 * user id and password. They validate the output format and look for 'true' in the text, and the
 * last test posts an unknown rule id and expects a 500 error.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace JaltaTec.UnitTests.Tests.Portal
{
    public class RuleAPITest : IUnitTest
    {
        #region Fields

        /// <summary>
        /// Logged-in context from setup; its SessionValue is what most requests pass as sessionid.
        /// </summary>
        private SessionUserContext currentContext;
        /// <summary>
        /// A new GUID on each setup run, sent once with UnitTesting=1 and not used again by the
        /// tests.
        /// </summary>
        private string testContextID;
        /// <summary>
        /// Base URL with a trailing slash; test URLs append the query string directly after it.
        /// </summary>
        private string baseurl;
        /// <summary>
        /// Fixed id of the rule every success-path test calls; those tests expect this rule to
        /// exist and to answer with 'true'.
        /// </summary>
        const string TEST_RULE_ID = "ac3adbb0-ee11-4abe-bcf2-cf0967a52e1e";

        #endregion Fields

        #region Test Methods

        [UnitTestSetupMethod]
        public void Initilialize()
        {
            // These fields stay null until this method runs, so every test relies on it having run
            // first.
            testContextID = Guid.NewGuid().ToString();
            currentContext = Helpers.LoginAndGetSessionUserContext();
            baseurl = string.Format(@"{0}/", Helpers.GetBaseUrl());
            // The base URL has no '?', so the query string starts with one here; the response is
            // ignored.
            string requestExecuted = string.Format("{0}?UnitTesting=1&TestContextID={1}", baseurl, testContextID);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(requestExecuted);
        }

        /// <summary>
        /// 1. Get Request
        /// 2. Input Data: Simple Data type
        /// 3. Output : Complex data type
        /// 4. Authentication parameter (SessionId) passed in  the URL.
        /// 5. RuleId passed in the Url with parameter name as "RuleId".
        /// </summary>
        public void TestRuleForSimpleInputComplexOutputXmlGet()
        {
            string testRuleId = TEST_RULE_ID;
            // All inputs go in the query string: session id, rule id, XML output and
            // TestInputData=Decisions, the value the rule is expected to accept.
            string requestString = string.Format(@"{0}?sessionid={1}&RuleId={2}&Action=api&outputtype=XML&TestInputData=Decisions", baseurl, currentContext.SessionValue, testRuleId);
            try
            {
                string responseString = PortalURLTests.MakeGetRequestAndGetResponse(requestString);
                // Checks that the reply parses as XML, passing 'result', then looks for 'true'
                // anywhere in the text; any exception, including one from parsing, lands in the
                // catch and fails the test with its details.
                Helpers.ValidateXMLData(responseString, "result");
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. Session Id passed as the Query parameter in the URL
        /// 2. xml Input
        /// 3. Data type: simple
        /// 4. Output type: Complex data
        /// 5. Type: POST
        /// inputxml Example Input: "<Parameters>
        ///                            <TestInputData>Decisions</TestInputData>
        ///                        </Parameters>
        /// </summary>
        public void TestRuleForSimpleXmlInputAuthParmInUrlComplexXmlOutputPost()
        {
            string testRuleId = TEST_RULE_ID;
            // The session id stays in the URL while TestInputData moves into the posted XML body.
            string requestString = string.Format(@"{0}?sessionid={1}&RuleId={2}&Action=api&outputtype=XML", baseurl, currentContext.SessionValue, testRuleId);
            string inputXml = @"<Parameters>
                                    <TestInputData>Decisions</TestInputData>
                               </Parameters>
                                ";
            try
            {
                // 'xml' is passed as the format to match the body; the reply is then checked the
                // same way as in the GET test.
                string responseString = Helpers.PostXMLOrJsonString(requestString, inputXml, "xml");
                Helpers.ValidateXMLData(responseString, "result");
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. Session Id in the post body
        /// 2. xml Input
        /// 3. Data type: simple
        /// 4. Output type: Complex data
        /// 5. Type: POST
        /// </summary>
        public void TestRuleForSimpleXmlInputSessionIdInBodyComplexXmlOutputPost()
        {
            string testRuleId = TEST_RULE_ID;
            // No session id in the URL; the XML body below carries it as a sessionid element next
            // to TestInputData.
            string requestString = string.Format(@"{0}?RuleId={1}&Action=api&outputtype=XML", baseurl, testRuleId);
            string inputXml = @"<Parameters>
                                <sessionid>" + currentContext.SessionValue + @"</sessionid>
                                <TestInputData>Decisions</TestInputData>
                            </Parameters>
                        ";
            try
            {
                string responseString = Helpers.PostXMLOrJsonString(requestString, inputXml, "xml");
                Helpers.ValidateXMLData(responseString, "result");
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. UserId and Password in the post body
        /// 2. xml Input
        /// 3. Data type: simple
        /// 4. Output type: Complex data
        /// 5. Type: POST
        /// </summary>
        public void TestRuleForSimpleXmlInputUserIdAndPwdInBodyComplexXmlOutputPost()
        {
            string testRuleId = TEST_RULE_ID;
            // Neither URL nor body carries a session id; the user id and password elements in the
            // body stand in for it.
            string requestString = string.Format(@"{0}?RuleId={1}&Action=api&outputtype=XML", baseurl, testRuleId);
            string inputXml = @"<Parameters>
                            <userid>admin@vendor.example</userid>
                            <password>admin</password>
                            <TestInputData>Decisions</TestInputData>
                        </Parameters>
                        ";
            try
            {
                string responseString = Helpers.PostXMLOrJsonString(requestString, inputXml, "xml");
                Helpers.ValidateXMLData(responseString, "result");
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. Get Request
        /// 2. Input Data: Simple Data type
        /// 3. Output : Complex data type
        /// 4. Authentication parameter (SessionId) passed in  the URL.
        /// 5. RuleId passed in the Url with parameter name as "RuleId".
        /// </summary>
        public void TestRuleForSimpleInputComplexOutputJsonGet()
        {
            string testRuleId = TEST_RULE_ID;
            // Same query as the XML GET test except outputtype=JSON, so the reply is checked as
            // JSON before looking for 'true'.
            string requestString = string.Format(@"{0}?sessionid={1}&RuleId={2}&Action=api&outputtype=JSON&TestInputData=Decisions", baseurl, currentContext.SessionValue, testRuleId);
            try
            {
                string responseString = PortalURLTests.MakeGetRequestAndGetResponse(requestString);
                Helpers.ValidateJSONData(responseString);
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. Session Id passed as the Query parameter in the URL
        /// 2. json Input
        /// 3. Data type: simple
        /// 4. Output type: Complex data
        /// 5. Type: POST
        /// inputJson Example Input: {"TestInputData": "Decisions"}
        /// </summary>
        public void TestForSimpleJsonInputAndComplexJsonOutputPost()
        {
            string testRuleId = TEST_RULE_ID;
            // Session id in the URL, lowercase outputtype=json, and the rule input as a JSON
            // object in the body.
            string requestString = string.Format(@"{0}?sessionid={1}&RuleId={2}&Action=api&outputtype=json", baseurl, currentContext.SessionValue, testRuleId);
            // Doubled quotes inside the verbatim string become single quotes, giving
            // {"TestInputData": "Decisions"}.
            string inputJson = @"{""TestInputData"": ""Decisions""}";
            try
            {
                string responseString = Helpers.PostXMLOrJsonString(requestString, inputJson, "json");
                Helpers.ValidateJSONData(responseString);
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. Session Id in the post body
        /// 2. json Input
        /// 3. Data type: simple
        /// 4. Output type: Complex data
        /// 5. Type: POST
        /// </summary>
        public void TestRuleForSimpleJsonInputSessionIdInBodyAndComplexJsonOutputPost()
        {
            string testRuleId = TEST_RULE_ID;
            // Unlike the XML body test, this URL also carries sessionid, so the session goes both
            // in the query and in the body.
            string requestString = string.Format(@"{0}?sessionid={1}&RuleId={2}&Action=api&outputtype=json", baseurl, currentContext.SessionValue, testRuleId);
            // Builds {"TestInputData": "Decisions","sessionid":"<session value>"} by placing the
            // session value between the quoted pieces.
            string inputJson = @"{""TestInputData"": ""Decisions"",""sessionid"":""" + currentContext.SessionValue + @"""}";
            try
            {
                string responseString = Helpers.PostXMLOrJsonString(requestString, inputJson, "json");
                Helpers.ValidateJSONData(responseString);
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 1. UserId and Password in the post body
        /// 2. json Input
        /// 3. Data type: simple
        /// 4. Output type: Complex data
        /// 5. Type: POST
        /// </summary>
        public void TestRuleForSimpleJosnInputUserIdAndPwdInBodyComplexJsonOutputPost()
        {
            string testRuleId = TEST_RULE_ID;
            // Only the rule id, action and output type are in the URL; credentials go as userid
            // and password fields in the JSON body.
            string requestString = string.Format(@"{0}?RuleId={1}&Action=api&outputtype=json", baseurl, testRuleId);
            string inputJson = @"{""TestInputData"":""Decisions"",""userid"":""admin@vendor.example"",""password"":""admin""}";
            try
            {
                string responseString = Helpers.PostXMLOrJsonString(requestString, inputJson, "json");
                Helpers.ValidateJSONData(responseString);
                FrameworkUnitTestAssertion.Assert(responseString.Contains("true"), "Response should contains the value as a'true' for correct passed data in the TestInputData.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex.ToString());
            }
        }

        public void TestInvalidRuleIdWithPost()
        {
            try
            {
                // RuleId is the encoded text 'Invalid Rule', with '+' standing for a space;
                // outputtype is sent as a form field rather than in the query.
                string requestString = string.Format(@"{0}/?RuleId=Invalid+Rule&Action=api&sessionId={1}", baseurl, currentContext.SessionValue);
                Dictionary<string, string> formValues = new Dictionary<string, string>();
                formValues.Add("outputtype", "xml");
                // If no WebException is thrown the catch never runs, so the assertion below fails
                // the test.
                PortalURLTests.ExecutePostWebRequestWithNoResponse(requestString, formValues);
                FrameworkUnitTestAssertion.Assert(false, "Expected Error: Element Registration not found. The request with an invalid rule ID succeeded.");
            }
            catch (WebException ex)
            {
                // Only a WebException is caught: the server must answer with HTTP 500, and its
                // body is read below and searched case-insensitively for the missing-registration
                // message.
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string response = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();

                FrameworkUnitTestAssertion.Assert(response.IndexOf("Element Registration not found", StringComparison.OrdinalIgnoreCase) > -1, "Expected Error: Element Registration not found. Actual Error: {0}", response);
            }
        }

        #endregion Test Methods
    }
}
