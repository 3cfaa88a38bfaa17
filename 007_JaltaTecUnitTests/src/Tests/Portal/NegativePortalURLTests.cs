using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Xml;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Tests.Portal
{
    /// <summary>
    /// In this class we have URL's with required scenarios like invlaid parameters, special symbol
    /// etc to test portal urls.
    /// </summary>
    public class NegativePortalURLTests : IUnitTest
    {
        // Constants
        #region Constants

        // IDs
        private const string SPECIAL_CHARACTER_FLOW_ID = "0f376a7b-a2d0-11e4-be2a-902b34b80ee3";
        /// <summary>
        /// The path constants are already percent-encoded and go into the query strings unchanged.
        /// The assert helpers also build their token keys from these same constants, so editing one
        /// changes both the request sent and the key looked up.
        /// </summary>
        private const string SPECIAL_CHARACTER_FLOW_PATH = "Unit+Tests%2fFlow+Testing%2fAPI+Test%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dFlow";
        /// <summary>
        /// The report id and path are used together by TestRunReportAsGetById.
        /// </summary>
        private const string SPECIAL_CHARACTER_REPORT_ID = "2454f6fe-98bc-488c-94db-b469053734ef";
        private const string SPECIAL_CHARACTER_REPORT_PATH = "Unit+Tests%2fReports+Testing%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dReport";
        private const string SPECIAL_CHARACTER_PAGE_ID = "9b81fc6d-046f-4779-b942-d0a653e026e1";
        /// <summary>
        /// The rule id and path are shared by the special-symbol rule tests and by
        /// TestRuleByInvalidSession.
        /// </summary>
        private const string SPECIAL_CHARACTER_RULE_ID = "f538558d-2a0e-406f-9157-1c6a2228fdc0";
        private const string SPECIAL_CHARACTER_RULE_PATH = "Unit+Tests%2fRules+Testing%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dRule";
        /// <summary>
        /// The truth table id and path are shared by the GET, POST and invalid-session truth table
        /// tests.
        /// </summary>
        private const string SPECIAL_CHARACTER_TRUTH_TABLE_ID = "1418640c-9b1e-4c88-bbc1-d599e52f4ac1";
        private const string SPECIAL_CHARACTER_TRUTH_TABLE_PATH = "Unit+Tests%2fRules+Testing%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dTruthTable";
        #endregion
        /// <summary>
        /// This will be set to default user.
        /// </summary>
        private SessionUserContext currentContext;
        /// <summary>
        /// This method is to user for logining with default user.
        /// </summary>
        [UnitTestSetupMethod]
        public void Initialization() 
        {
            // SessionValue from this context is embedded in every URL with a valid session, and
            // Teardown passes the same context to Logout.
            this.currentContext = AccountService.Instance.LoginUser(new PasswordCredentialsUserContext
            {
                UserID = "admin@sample.example",
                Password = "admin"
            });
        }
        #region Flow:
        /// <summary>
        /// Testing flow with null and special character for flow id and flow path
        /// </summary>
        public void TestingFlowWithSpecialSymbolAndNull()
        {
            // Only WebException is caught, so the first request that raises one ends the sequence
            // and the later URLs in this method are not sent.
            try
            {
                // by special symbol
                string flowURL = String.Format("{0}/H?FlowId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_FLOW_ID, currentContext.SessionValue);
                // The device letter in the URL is paired with urlType and the expected force
                // parameter: /H? goes with HTML and ForceHTML, /M? with Mobile and ForceMobile,
                // and /T? with Tablet and ForceTablet.
                AssertFlowForSpecialSymbolAndNull(flowURL, "HTML", SPECIAL_CHARACTER_FLOW_ID, "ForceHTML", "SpecialSymbol");
                flowURL = String.Format("{0}/M?FlowId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_FLOW_ID, currentContext.SessionValue);
                AssertFlowForSpecialSymbolAndNull(flowURL, "Mobile", SPECIAL_CHARACTER_FLOW_ID, "ForceMobile", "SpecialSymbol");
                flowURL = String.Format("{0}/T?FlowId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_FLOW_ID, currentContext.SessionValue);
                AssertFlowForSpecialSymbolAndNull(flowURL, "Tablet", SPECIAL_CHARACTER_FLOW_ID, "ForceTablet", "SpecialSymbol");
                // for null
                flowURL = String.Format("{0}/H?FlowId=null&sessionId={1}", "http://localhost/decisions", currentContext.SessionValue);
                // FlowId carries the literal text null, not an absent parameter. Passing null for
                // both trailing arguments sends the helper to its null branch, and the id constant
                // there selects the FLOW NOT FOUND NULL check.
                AssertFlowForSpecialSymbolAndNull(flowURL, "HTML", SPECIAL_CHARACTER_FLOW_ID, null, null);
                // by special char
                flowURL = String.Format("{0}/H?FlowPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_FLOW_PATH, currentContext.SessionValue);
                // This uses the same three device forms as above, but addresses the flow by its
                // encoded path instead of its id.
                AssertFlowForSpecialSymbolAndNull(flowURL, "HTML", SPECIAL_CHARACTER_FLOW_PATH, "ForceHTML", "SpecialSymbol");
                flowURL = String.Format("{0}/M?FlowPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_FLOW_PATH, currentContext.SessionValue);
                AssertFlowForSpecialSymbolAndNull(flowURL, "Mobile", SPECIAL_CHARACTER_FLOW_PATH, "ForceMobile", "SpecialSymbol");
                flowURL = String.Format("{0}/T?FlowPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_FLOW_PATH, currentContext.SessionValue);
                AssertFlowForSpecialSymbolAndNull(flowURL, "Tablet", SPECIAL_CHARACTER_FLOW_PATH, "ForceTablet", "SpecialSymbol");
                // for null
                flowURL = String.Format("{0}/H?FlowPath=null&sessionId={1}", "http://localhost/decisions", currentContext.SessionValue);
                // forceParameter and parameter fall back to their null defaults, so the helper
                // takes the null branch. Because flowIdOrPath is the path constant, it expects the
                // FLOWPATH 'NULL' message.
                AssertFlowForSpecialSymbolAndNull(flowURL, "HTML", SPECIAL_CHARACTER_FLOW_PATH); 
            }
            catch (WebException ex)
            {
                // The error body of the failed request is read and handed to AssertAlways as its
                // text.
                StreamReader responseReader = new StreamReader(ex.Response.GetResponseStream());
                string pageData = responseReader.ReadToEnd();
                FrameworkUnitTestAssertion.AssertAlways(pageData);
            }
        }
        /// <summary>
        /// Method to to test URL for the scenario passes for FLOW ID AND Flow path
        /// special symbol
        /// NULL
        /// </summary>
        /// <param name="flowIdOrPath">Has value FLOW ID or FLOW PATH</param>
        /// <param name="parameter">Special symbol</param>
        private void AssertFlowForSpecialSymbolAndNull(string flowURL, string urlType, string flowIdOrPath, string forceParameter = null, string parameter = null)
        {
            // The response body is read as one string. Every check below is a case-insensitive
            // substring search in it, or a token lookup.
            WebResponse response = PortalURLTests.MakeGETWebRequest(flowURL, null);
            StreamReader responseReader = new StreamReader(response.GetResponseStream());
            string responseText = responseReader.ReadToEnd();

            string rewritePath = string.Empty;
            string assertion = string.Empty;
            if (parameter != null && flowIdOrPath == SPECIAL_CHARACTER_FLOW_ID)
            {
                if (urlType.Equals("HTML"))
                    assertion = string.Format("{0}_REWRITE_PATH", String.Format("{0}/H?FlowId={1}", "http://localhost/decisions", flowIdOrPath));
                else if (urlType.Equals("Mobile"))
                    assertion = string.Format("{0}_REWRITE_PATH", String.Format("{0}/M?FlowId={1}", "http://localhost/decisions", flowIdOrPath));
                else
                    assertion = string.Format("{0}_REWRITE_PATH", String.Format("{0}/T?FlowId={1}", "http://localhost/decisions", flowIdOrPath));
            }
            else if (parameter != null && flowIdOrPath == SPECIAL_CHARACTER_FLOW_PATH)
            {
                // This is the same key construction for the path case. Because the path constant
                // is inserted still encoded, the key holds the encoded text.
                if (urlType.Equals("HTML"))
                    assertion = string.Format("{0}_REWRITE_PATH", String.Format("{0}/H?FlowPath={1}", "http://localhost/decisions", flowIdOrPath));
                else if (urlType.Equals("Mobile"))
                    assertion = string.Format("{0}_REWRITE_PATH", String.Format("{0}/M?FlowPath={1}", "http://localhost/decisions", flowIdOrPath));
                else
                    assertion = string.Format("{0}_REWRITE_PATH", String.Format("{0}/T?FlowPath={1}", "http://localhost/decisions", flowIdOrPath));
            }
            // A non-null parameter marks a case where the flow is expected to render. The response
            // must contain a form whose action starts with /decisions/HUI/Form/ContinueFlow, and
            // then the rewrite path recorded for the request is checked.
            if (parameter != null)
            {
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("<form action=\"/decisions/HUI/Form/ContinueFlow", StringComparison.OrdinalIgnoreCase) > -1, string.Format("Respected flowID page should rendered."));
                // The rewrite path is looked up by the key built above, so that key must match the
                // request URL the test sent, minus the session.
                rewritePath = UnitTestController.GetTokenValue(assertion);
                // The check passes only if the rewritten target contains both HUI and the force
                // parameter for the device, for example ForceTablet for a /T? request.
                FrameworkUnitTestAssertion.Assert(rewritePath.Contains("HUI") && rewritePath.Contains(forceParameter), string.Format("'{0}', should contain HUI and {1} param ", rewritePath, forceParameter));
            }
            else
            {
                // NULL
                if (flowIdOrPath == SPECIAL_CHARACTER_FLOW_ID)
                {
                    // When FlowId=null is sent, the body must contain this error text, matched
                    // case-insensitively.
                    FrameworkUnitTestAssertion.Assert(responseText.IndexOf("[BUSINESSRULE] FLOW NOT FOUND NULL", StringComparison.OrdinalIgnoreCase) > -1, "Fail : [BUSINESSRULE] FLOW NOT FOUND NULL.");
                }
                else
                {
                    FrameworkUnitTestAssertion.AssertTestMissing(null);
                    // When FlowPath=null is sent, the error text must quote the path as 'NULL'.
                    FrameworkUnitTestAssertion.Assert(responseText.IndexOf("FLOW NOT FOUND WITH FLOWPATH 'NULL'", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should return 'FLOW NOT FOUND WITH FLOWPATH 'NULL''.");
                }

            }
        }
        #endregion Flow:
        #region Report:
        /// <summary>
        /// Each report is requested by id and by path on the three device forms, and then again
        /// with DummySession. TestReportAssertion decides from the URL text alone whether it is
        /// checking a valid or an invalid session.
        /// </summary>
        public void TestRunReportAsGetById()
        {
            // for sepcial symbol
            string reportURL = String.Format("{0}/H?ReportId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_ID, currentContext.SessionValue);
            // The named argument is the same as passing the id positionally. reportPath stays
            // null, so the token key uses ReportId.
            TestReportAssertion(reportURL, "HTML", reportId: SPECIAL_CHARACTER_REPORT_ID);
            reportURL = String.Format("{0}/M?ReportId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_ID, currentContext.SessionValue);
            TestReportAssertion(reportURL, "Mobile", SPECIAL_CHARACTER_REPORT_ID);
            reportURL = String.Format("{0}/T?ReportId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_ID, currentContext.SessionValue);
            TestReportAssertion(reportURL, "Tablet", SPECIAL_CHARACTER_REPORT_ID);
            // for Invlaid  session.
            reportURL = String.Format("{0}/H?ReportId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_ID, "DummySession");
            // Any URL that contains DummySession, in any letter case, switches the helper to the
            // security exception check and skips the rendering and rewrite checks.
            TestReportAssertion(reportURL, "HTML", SPECIAL_CHARACTER_REPORT_ID);
            // URL with special symbol
            string reportURLbyPath = String.Format("{0}/H?ReportPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_PATH, currentContext.SessionValue);
            // A null reportId makes the helper build its token key from ReportPath instead.
            TestReportAssertion(reportURLbyPath, "HTML", null, SPECIAL_CHARACTER_REPORT_PATH);
            reportURLbyPath = String.Format("{0}/M?ReportPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_PATH, currentContext.SessionValue);
            TestReportAssertion(reportURLbyPath, "Mobile", null, SPECIAL_CHARACTER_REPORT_PATH);
            reportURLbyPath = String.Format("{0}/T?ReportPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_PATH, currentContext.SessionValue);
            TestReportAssertion(reportURLbyPath, "Tablet", null, SPECIAL_CHARACTER_REPORT_PATH);
            reportURL = String.Format("{0}/H?ReportPath={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_REPORT_PATH, "DummySession");
            // With DummySession in the URL, only the security exception text is checked, so the id
            // argument passed here does not change the outcome.
            TestReportAssertion(reportURL, "HTML", SPECIAL_CHARACTER_REPORT_ID);
        }

        /// <summary>
        /// Checks one report response. It looks for a rendered marker, then the rewrite token for
        /// valid sessions, then the security exception text for DummySession.
        /// </summary>
        private void TestReportAssertion(string reportURL, string urlType, string reportId = null, string reportPath = null)
        {
            WebResponse response = PortalURLTests.MakeGETWebRequest(reportURL, null);
            StreamReader responseReader = new StreamReader(response.GetResponseStream());
            string responseText = responseReader.ReadToEnd();

            string rewritePath = string.Empty;
            string assertion = string.Empty;
            // HTML and Tablet responses are expected to contain the handlerHolder element. Mobile
            // responses are expected to contain the Page-CNT-main-mob id prefix.
            string mainAccordionPath = string.Format("id=\"handlerHolder\"");
            string elementRenderedPath = string.Format("id=\"Page-CNT-main-mob");
            // An IndexOf result of -1 or less means DummySession is absent, so the session is
            // valid. A valid HTML or Tablet session checks handlerHolder, any other valid urlType
            // checks the mobile marker, and DummySession checks neither.
            if ((urlType.Equals("HTML") || urlType.Equals("Tablet")) && reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) <= -1)
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf(mainAccordionPath, StringComparison.OrdinalIgnoreCase) > -1, "Fail : respected report should be rendered");
            // for Invlaid  session.
            else if (!(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf(elementRenderedPath, StringComparison.OrdinalIgnoreCase) > -1, "Fail : respected report should be rendered");

            // The id takes precedence. The path is used only when the id is null or empty, so
            // reportId null with reportPath P gives "ReportPath=P".
            string requestAssertion = !string.IsNullOrEmpty(reportId) ? string.Format("ReportId={0}", reportId) : null;
            if (string.IsNullOrEmpty(requestAssertion) && !string.IsNullOrEmpty(reportPath))
                requestAssertion = string.Format("ReportPath={0}", reportPath);
            if (!string.IsNullOrEmpty(requestAssertion))
            {
                // The letter checks are case-sensitive and are met by the /H? or /M? segment of
                // these URLs, so for the calls shown urlType decides the branch. A valid Tablet
                // request falls through to the third branch.
                if (reportURL.Contains("H") && urlType == "HTML" && reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) <= -1)
                {
                    assertion = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}", "http://localhost/decisions", requestAssertion));
                    rewritePath = UnitTestController.GetTokenValue(assertion);
                    // The null guard comes before Contains, so a missing token fails this
                    // assertion instead of throwing.
                    FrameworkUnitTestAssertion.Assert(rewritePath != null && (rewritePath.Contains("HUI") && rewritePath.Contains("ForceHTML")), string.Format("'{0}', should contain HUI and ForceHTML param ", rewritePath));
                }
                else if (reportURL.Contains("M") && urlType == "Mobile" && reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) <= -1)
                {
                    assertion = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}", "http://localhost/decisions", requestAssertion));
                    rewritePath = UnitTestController.GetTokenValue(assertion);
                    FrameworkUnitTestAssertion.Assert(rewritePath != null && (rewritePath.Contains("HUI") && rewritePath.Contains("ForceMobile")), string.Format("'{0}', should contain HUI and ForceMobile param ", rewritePath));
                }
                else if (!(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
                {
                    // Any valid-session call that is neither HTML nor Mobile is checked against
                    // the /T? key and ForceTablet.
                    assertion = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}", "http://localhost/decisions", requestAssertion));
                    rewritePath = UnitTestController.GetTokenValue(assertion);
                    FrameworkUnitTestAssertion.Assert(rewritePath != null && (rewritePath.Contains("HUI") && rewritePath.Contains("ForceTablet")), string.Format("'{0}', should contain HUI and ForceTablet param ", rewritePath));
                }
            }
            // for security assertion for invalid session
            if (reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1)
            {
                // For a DummySession request, the body must contain this security exception text,
                // matched case-insensitively.
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("[SECURITYEXCEPTION] USERCONTEXT CANNOT BE NULL", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should give security exception.");
            }
        }
        #endregion Report:
        #region Page:
        /// <summary>
        /// Test Page URL with ID for special symbol and invalid session
        /// </summary>
        public void TestPageBySpecialSymbolNullAndInvalidSession()
        {
            // Each page is requested by id on the three device forms, and then once with
            // DummySession.
            string pageURL = String.Format("{0}/H?PageId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_PAGE_ID, currentContext.SessionValue);
            AssertPageTest(pageURL, "HTML", SPECIAL_CHARACTER_PAGE_ID);
            pageURL = String.Format("{0}/M?PageId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_PAGE_ID, currentContext.SessionValue);
            AssertPageTest(pageURL, "Mobile", SPECIAL_CHARACTER_PAGE_ID);
            pageURL = String.Format("{0}/T?PageId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_PAGE_ID, currentContext.SessionValue);
            AssertPageTest(pageURL, "Tablet", SPECIAL_CHARACTER_PAGE_ID);

            // for Invalid session
            pageURL = String.Format("{0}/H?PageId={1}&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_PAGE_ID, "DummySession");
            AssertPageTest(pageURL, "HTML", SPECIAL_CHARACTER_PAGE_ID);
        }

        /// <summary>
        /// Mirrors TestReportAssertion for pages, with PageWrapper as the HTML and Tablet marker.
        /// pageId takes precedence over pagePath when building the token key.
        /// </summary>
        private void AssertPageTest(string pageURL, string urlType, string pageId = null, string pagePath = null)
        {
            WebResponse response = PortalURLTests.MakeGETWebRequest(pageURL, null);
            StreamReader responseReader = new StreamReader(response.GetResponseStream());
            string responseText = responseReader.ReadToEnd();

            string rewritePath = string.Empty;
            string assertion = string.Empty;

            // The marker has no closing quote, so it also matches longer ids that start with
            // PageWrapper. The same holds for the mobile marker.
            string pageWrapperPath = "id=\"PageWrapper";
            string elementRenderedPath = "id=\"Page-CNT-main-mob";
            // A valid HTML or Tablet session checks PageWrapper, a valid Mobile session checks the
            // mobile marker, and DummySession checks neither.
            if ((urlType == "HTML" || urlType == "Tablet") && pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) <= -1)
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf(pageWrapperPath, StringComparison.OrdinalIgnoreCase) > -1, "Fail : Unable to open test page for {0}", urlType);
            // for Invlaid  session.
            else if (!(pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
            {
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf(elementRenderedPath, StringComparison.OrdinalIgnoreCase) > -1, "Fail : Unable to open test page");
            }

            // check with ID
            string reportAssertion = !string.IsNullOrEmpty(pageId) ? string.Format("PageId={0}", pageId) : null;
            if (String.IsNullOrEmpty(reportAssertion) && !string.IsNullOrEmpty(pagePath))
                reportAssertion = string.Format("PagePath={0}", pagePath);
            // Unlike the report helper, this excludes DummySession once here and then picks the
            // branch by urlType alone. Anything other than HTML or Mobile uses the /T? key.
            if (!String.IsNullOrEmpty(reportAssertion) && pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) <= -1)
            {
                if (urlType == "HTML")
                {
                    assertion = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}", "http://localhost/decisions", reportAssertion));
                    rewritePath = UnitTestController.GetTokenValue(assertion);
                    FrameworkUnitTestAssertion.Assert(rewritePath != null && (rewritePath.Contains("HUI") && rewritePath.Contains("ForceHTML")), string.Format("'{0}', should contain HUI and ForceHTML param ", rewritePath));
                }
                else if (urlType == "Mobile")
                {
                    assertion = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}", "http://localhost/decisions", reportAssertion));
                    rewritePath = UnitTestController.GetTokenValue(assertion);
                    FrameworkUnitTestAssertion.Assert(rewritePath != null && (rewritePath.Contains("HUI") && rewritePath.Contains("ForceMobile")), string.Format("'{0}', should contain HUI and ForceMobile param ", rewritePath));
                }
                else
                {
                    assertion = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}", "http://localhost/decisions", reportAssertion));
                    rewritePath = UnitTestController.GetTokenValue(assertion);
                    FrameworkUnitTestAssertion.Assert(rewritePath != null && (rewritePath.Contains("HUI") && rewritePath.Contains("ForceTablet")), string.Format("'{0}', should contain HUI and ForceTablet param ", rewritePath));
                }
            }

            // for security assertion
            if (pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1)
            {
                // This is the only check made for a DummySession page request.
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("[SECURITYEXCEPTION] USERCONTEXT CANNOT BE NULL", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should give security exception.");
            }
        }
        #endregion Page:
        #region Rule:
        /// <summary>
        /// Sends three requests in order: one without outputtype, one without inputs, and a
        /// complete one. The first two are expected to fail with HTTP 500 and a specific message.
        /// </summary>
        public void TestRuleIDBySpecialSymbol()
        {
            WebResponse response = null;
            #region error cases
            // withID
            string ruleURL = String.Format("{0}?RuleId={1}&Action=api&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_ID, currentContext.SessionValue);
            try
            {
                PortalURLTests.MakeGETWebRequest(ruleURL, null);
            }
            catch (WebException ex)
            {
                // The status is read by casting the WebException's response to HttpWebResponse,
                // and it must be 500 (InternalServerError).
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert(pageData.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1, "outputType is missing, and error is incorrect");
            }
            // missing input
            ruleURL = String.Format("{0}?RuleId={1}&Action=api&sessionId={2}&outputtype=XML", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_ID, currentContext.SessionValue);
            try
            {
                PortalURLTests.MakeGETWebRequest(ruleURL, null);
            }
            catch (WebException ex)
            {
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert(pageData.IndexOf("Input parameter Uname is missing", StringComparison.OrdinalIgnoreCase) > -1, "Fail : '{0}'", pageData);
            }

            #endregion//error cases

            // Adds outputtype together with the Uname and PWD inputs, so the rule is expected to
            // run and answer in XML.
            ruleURL = String.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&PWD=admin&Uname=admin@sample.example&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_ID, currentContext.SessionValue);

            response = PortalURLTests.MakeGETWebRequest(ruleURL, null);
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string serviceResponse = reader.ReadToEnd();
            XmlDocument xmlResponse = new XmlDocument();
            // With a null XmlResolver, LoadXml does not fetch external DTDs or entities referenced
            // by the response.
            xmlResponse.XmlResolver = null;
            try
            {
                xmlResponse.LoadXml(serviceResponse);
                // The document must have exactly one top-level node. "<result>true</result>"
                // passes, but a body that starts with an XML declaration has two nodes and fails
                // here.
                FrameworkUnitTestAssertion.Assert(xmlResponse.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlResponse.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");
                FrameworkUnitTestAssertion.Assert(xmlResponse.DocumentElement != null && xmlResponse.DocumentElement.InnerText == "true", "xml is not valid and returning false value");
            }
            catch (Exception ex)
            {
                // A parse failure from LoadXml lands here and is reported together with the
                // exception text.
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }
        /// <summary>
        /// The same three-step sequence as TestRuleIDBySpecialSymbol, addressed by the encoded rule
        /// path.
        /// </summary>
        public void TestRulePathBySpecialSymbol()
        {
            WebResponse response = null;
            #region error cases
            // with Path
            string ruleURL = String.Format("{0}?RulePath={1}&Action=api&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_PATH, currentContext.SessionValue);
            try
            {
                PortalURLTests.MakeGETWebRequest(ruleURL, null);
            }
            catch (WebException ex)
            {
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert(pageData.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1, "outputType is missing, and error is incorrect");
            }
            // missing input
            ruleURL = String.Format("{0}?RulePath={1}&Action=api&sessionId={2}&outputtype=XML", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_PATH, currentContext.SessionValue);
            try
            {
                PortalURLTests.MakeGETWebRequest(ruleURL, null);
            }
            catch (WebException ex)
            {
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                // In the path form with inputs missing, the expected message names PWD rather than
                // Uname.
                FrameworkUnitTestAssertion.Assert(pageData.IndexOf("Input parameter PWD is missing", StringComparison.OrdinalIgnoreCase) > -1, "Fail : '{0}'", pageData);
            }
            #endregion//error cases

            // The complete call by path passes the same inputs and expects the same single result
            // element with the value true.
            ruleURL = String.Format("{0}/?RulePath={1}&Action=api&outputtype=XML&PWD=admin&Uname=admin@sample.example&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_PATH, currentContext.SessionValue);

            response = PortalURLTests.MakeGETWebRequest(ruleURL, null);
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string serviceResponse = reader.ReadToEnd();
            XmlDocument xmlResponse = new XmlDocument();
            xmlResponse.XmlResolver = null;
            try
            {
                xmlResponse.LoadXml(serviceResponse);
                FrameworkUnitTestAssertion.Assert(xmlResponse.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlResponse.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");
                FrameworkUnitTestAssertion.Assert(xmlResponse.DocumentElement != null && xmlResponse.DocumentElement.InnerText == "true", "xml is not valid and returning false value");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }


        /// <summary>
        /// Testing rule with ID and path by passing invalid session. 
        /// </summary>
        public void TestRuleByInvalidSession()
        {
            // by ID
            string ruleURL = String.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&Username=admin@sample.example&Password=admin&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_ID, "DummySession");
            // These URLs name their credentials Username and Password. The helper expects the call
            // to fail with HTTP 500 because of the dummy session.
            AssertRuleAndTruthTableForInvalidSession(ruleURL);
            // by path
            ruleURL = String.Format("{0}/?RulePath={1}&Action=api&outputtype=XML&Username=admin@sample.example&Password=admin&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_RULE_PATH, "DummySession");
            AssertRuleAndTruthTableForInvalidSession(ruleURL);
        }

        /// <summary>
        /// Shared by the rule and truth table invalid-session tests. It only checks the status
        /// code, not the error text.
        /// </summary>
        private void AssertRuleAndTruthTableForInvalidSession(string ruleURL)
        {
            string responseText = string.Empty;
            try 
            {
                // If the request returns normally, the Assert(false) reports the body as a
                // failure. A WebException skips to the catch instead.
                WebResponse response = PortalURLTests.MakeGETWebRequest(ruleURL, null);
                StreamReader reader = new StreamReader(response.GetResponseStream());
                responseText = reader.ReadToEnd();
                FrameworkUnitTestAssertion.Assert(false, "Error: request with an invalid session should end in a 500, but succeeded: '{0}'", responseText);
            }
            catch (WebException ex)
            {
                string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                // The failure message uses the exception's message, not the error body.
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "Error: '{0}'", ex.Message);
            }
        }
        #endregion Rule:
        #region Truth Table:
        /// <summary>
        /// This mehtod is to test Truth Table service as GET with special symbol 
        /// and NULL
        /// </summary>
        public void TestingTruthTableAsGetWithSpecialSymbol()
        {
            // by special symbol
            string ruleURL = String.Format("{0}/?TruthTableId={1}&Action=api&Outputtype=xml&InputUName=admin@sample.example&InputPWD=admin&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_TRUTH_TABLE_ID, currentContext.SessionValue);
            // GET by id and then by path. Each response must be an XML result whose text is
            // Passed.
            WebResponse response = PortalURLTests.MakeGETWebRequest(ruleURL, null);
            StreamReader responseReader = new StreamReader(response.GetResponseStream());
            string responseText = responseReader.ReadToEnd();
            AssertTruthTable(responseText);

            ruleURL = String.Format("{0}/?TruthTablePath={1}&Action=api&Outputtype=xml&InputUName=admin@sample.example&InputPWD=admin&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_TRUTH_TABLE_PATH, currentContext.SessionValue);
            response = PortalURLTests.MakeGETWebRequest(ruleURL, null);
            responseReader = new StreamReader(response.GetResponseStream());
            responseText = responseReader.ReadToEnd();
            AssertTruthTable(responseText);
            // The literal text null is sent as TruthTableId, and a resulting WebException must be
            // a 500 that mentions ElementRegistration not found.
            try
            {
                // NULL to Id
                ruleURL = String.Format("{0}/?TruthTableId=null&Action=api&Outputtype=xml&InputPWD=admin@sample.example&InputPWD=admin&sessionId={1}", "http://localhost/decisions", currentContext.SessionValue);
                response = PortalURLTests.MakeGETWebRequest(ruleURL, null);
                responseReader = new StreamReader(response.GetResponseStream());
                responseText = responseReader.ReadToEnd();
            }
            catch(WebException ex)
            {
                FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert(pageData.IndexOf("ElementRegistration not found", StringComparison.OrdinalIgnoreCase) > -1, "Error : {0}", ex.Message);
            }
        }

        /// <summary>
        /// Method to test the result for truth table
        /// </summary>
        private void AssertTruthTable(string responseText)
        {
            // The first child must be named result and the root text must be Passed. "<?xml
            // version=\"1.0\"?><result>Passed</result>" has two nodes, so it passes the count of
            // at least 1, but ChildNodes[0] is the declaration, named xml, and the name check
            // fails.
            XmlDocument xmlResponse = new XmlDocument();
            xmlResponse.XmlResolver = null;
            try 
            {
                xmlResponse.LoadXml(responseText);
                FrameworkUnitTestAssertion.Assert(xmlResponse.ChildNodes.Count >= 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlResponse.ChildNodes[0].Name == "result", "xml is not valid and not returning Done output path");
                FrameworkUnitTestAssertion.Assert(xmlResponse.DocumentElement != null && xmlResponse.DocumentElement.InnerText == "Passed", "xml is not valid and returning non-expected value");
            }
            catch (WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail : Error : {0}", ex.Message);
            }
       }
       /// <summary>
       /// This mehtod is to test Truth Table service as POST with special symbol 
       /// and NULL
       /// </summary>
       public void TestingTruthTableAsPostWithSpecialSymbol()
       {
            // by special symbol
           string ruleURL = String.Format("{0}/?TruthTablePath={1}&Action=api&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_TRUTH_TABLE_PATH, currentContext.SessionValue);
           // Sent as POST, first by path, then by id, then with the literal null id, all through
           // TruthTableTest.
           TruthTableTest(ruleURL);

           ruleURL = String.Format("{0}/?TruthTableId={1}&Action=api&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_TRUTH_TABLE_ID, currentContext.SessionValue);
           TruthTableTest(ruleURL);

           ruleURL = String.Format("{0}/?TruthTableId=null&Action=api&sessionId={1}", "http://localhost/decisions", currentContext.SessionValue);
           // The null id is expected to take the 500 branch inside TruthTableTest.
           TruthTableTest(ruleURL);
       }
       /// <summary>
       /// Method to test POST call for Truth Table.
       /// </summary>
       private void TruthTableTest(string truthTableURL)
       {
           WebResponse response = null;
           // The inputs and outputtype go in the POST parameters rather than the query string. The
           // three keys are distinct, so Add does not throw for a duplicate.
           Dictionary<string, string> postParameters = new Dictionary<string, string>();
           try
           {
               postParameters.Add("outputtype", "Xml");
               postParameters.Add("InputUName", "admin@sample.example");
               postParameters.Add("InputPWD", "admin");
               // One catch serves all three calls, so either outcome is accepted: a Passed XML
               // result, or a 500 whose body mentions ElementRegistration not found.
               response = PortalURLTests.MakePOSTWebRequest(truthTableURL, postParameters);
               StreamReader responseReader = new StreamReader(response.GetResponseStream());
               string serviceResponse = responseReader.ReadToEnd();
               AssertTruthTable(serviceResponse);
           }
           catch(WebException ex)
           {
               FrameworkUnitTestAssertion.Assert((ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
               string pageData = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
               FrameworkUnitTestAssertion.Assert(pageData.IndexOf("ElementRegistration not found", StringComparison.OrdinalIgnoreCase) > -1, "Error : {0}", ex.Message);
           }
       }


       /// <summary>
       /// Testing truth table with ID and path by passing invalid session. 
       /// </summary>
       public void TestingTruthTableByInvalidSession()
       {
           // by ID
           string ruleURL = String.Format("{0}/?TruthTableId={1}&Action=api&outputtype=XML&InputUName=admin@sample.example&InputPWD=admin&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_TRUTH_TABLE_ID, "DummySession");
           // Reuses the rule helper, so a truth table called with DummySession must also end in
           // HTTP 500.
           AssertRuleAndTruthTableForInvalidSession(ruleURL);
           // by path
           ruleURL = String.Format("{0}/?TruthTablePath={1}&Action=api&outputtype=XML&InputUName=admin@sample.example&InputPWD=admin&sessionId={2}", "http://localhost/decisions", SPECIAL_CHARACTER_TRUTH_TABLE_PATH, "DummySession");
           // This is the path form of the same invalid-session check.
           AssertRuleAndTruthTableForInvalidSession(ruleURL);
       }
       #endregion Truth Table:
       /// <summary>
        /// This method is to tearDown the login.
        /// </summary>
       [UnitTestTeardownMethod]
       public void Teardown()
       {
           // Logs out the context created in Initialization, so it relies on setup having stored a
           // context.
           AccountService.Instance.Logout(currentContext);
       }
    }
}
