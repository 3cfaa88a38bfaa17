using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Content;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.TimeZoneHelpers;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;

namespace JaltaTec.UnitTests.Tests.Portal
{
    /// <summary>
    /// Public instance methods are the test cases, the two attributed methods bracket them, private
    /// instance methods hold the assertions shared across portal types, and the static methods in
    /// the last region send the requests. Setup must run before any test: without it currentContext
    /// is null and reading SessionValue throws a NullReferenceException while the first URL is
    /// being built.
    /// </summary>
    public class PortalURLTests : IUnitTest
    {
        #region Variation

        /// <summary>
        /// Flow used by the rendering, chrome, security, guest and element-registration-handler
        /// checks; the handler check also strips braces and dashes from this value to look for it
        /// in a response header.
        /// </summary>
        public const string TEST_CATCH_OUTCOME_FLOWID = "c678a616-586e-11e4-82c0-14feb59fb140";
        /// <summary>
        /// Flow run through the API by ID: the checks expect a 500 naming FlowInput when that input
        /// is left out and a single Done root element when FlowInput=testing is sent.
        /// </summary>
        public const string WITH_ONLY_INPUT_NO_OUTPUT_FLOWID = "cbb9ecd1-603b-11e4-843d-902b34b816c8";
        /// <summary>
        /// Report rendered in the H, M and T portals and used for the chrome, folder and security
        /// checks; its value also names the temp files written by the PDF and Excel checks, which
        /// fetch a different report.
        /// </summary>
        public const string MOVIE_REPORT_ID = "48413a11-f077-4789-954a-a02ae513af55";
        /// <summary>
        /// Like every *_PATH constant here, the value is already form-encoded, '+' for a space and
        /// %2f for '/', so it is inserted into URLs as-is and the token keys carry the same encoded
        /// text; encoding it again would change both the request and the key.
        /// </summary>
        private const string MOVIE_REPORT_PATH = "Unit+Tests%2fReports+Testing%2fMovie+Report+OneNumberInlineField"; //"Unit Tests/Reports Testing/Movie Report OneNumberInlineField";
        /// <summary>
        /// Flow that AssertFlowError expects to fail at its start step because outcome done has no
        /// result path.
        /// </summary>
        private const string INCORRECT_FLOW = "a1612362-8136-11e4-a463-902b34b80ee3";
        /// <summary>
        /// The '+' is the encoded space of the folder ID; the folder checks put this encoded form
        /// both in the request and in the token key.
        /// </summary>
        private const string FOLDER_ID_TO_TEST = "SYSTEM+FOLDER";
        /// <summary>
        /// Page opened by the page, chrome, security, display-format and guest checks.
        /// </summary>
        public const string TEST_PAGE_DETAILS_ID = "df6b4c2e-cb4b-4756-897e-ac39b2b6faea";
        /// <summary>
        /// Rule whose API call needs the input TestInputData and, once given it, is expected to
        /// return a root element result with the text true.
        /// </summary>
        public const string TEST_RULE_ID = "ac3adbb0-ee11-4abe-bcf2-cf0967a52e1e";
        private const string TEST_RULE_PATH = "Unit+Tests%2fRules+Testing%2fRule+Testing+With+Api"; //"Unit Tests/Rules Testing/Rule Testing With Api";
        /// <summary>
        /// Truth table that the checks call with Uname and PWD inputs and expect to answer with a
        /// result element reading Logged In.
        /// </summary>
        private const string TEST_TRUTH_TABLE_ID = "87af6084-a10e-4554-a5a7-2400194f2a08";
        private const string TEST_TRUTH_TABLE_PATH = "Unit+Tests%2fRules+Testing%2fTestTruthTable"; //"Unit Tests/Rules Testing/TestTruthTable";
        /// <summary>
        /// Document that AssertDocument downloads under session, user ID and password, authId and
        /// guest access.
        /// </summary>
        public const string DOCUMENT_ID = "7f361500-8aa2-11e4-bb78-902b34b80ee3";
        /// <summary>
        /// Report used for the API output formats xml, json, pdf and excel; the XML checks pass
        /// Rows as the expected name.
        /// </summary>
        public const string ACCOUNT_REPORT_ID = "3583bd4f-2abd-4d70-bf97-e99cc858ddba";
        public const string ACCOUNT_REPORT_PATH = "Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test"; //"Unit Tests/Reports Testing/Account Report For View Integration Web Test";

        /// <summary>
        /// Logged-in context from setup; its SessionValue goes into the query string of most
        /// requests and the context is logged out in TearDown, so no test may log it out earlier.
        /// </summary>
        private SessionUserContext currentContext;
        /// <summary>
        /// Fresh GUID per setup, announced to the server in the UnitTesting=1 request; every
        /// GetTokenValue call passes it first, tying token lookups to that same context.
        /// </summary>
        private string testContextID;

        /// <summary>
        /// Base address that request URLs extend with '/H?...', '/?...' or '?...'; every token key
        /// starts with it too, so the key and the request must begin with exactly the same text.
        /// </summary>
        private string portalBaseURL;

        /// <summary>
        /// Instance name from the service-layer settings, used as an extra path segment only by the
        /// two filter-report checks.
        /// </summary>
        string defaultInstanceName = "";

        // Special Character Url
        //Flow Testing
        const string SPECIAL_CHARACTER_FLOW_ID = "0f376a7b-a2d0-11e4-be2a-902b34b80ee3";
        private const string SPECIAL_CHARACTER_FLOW_PATH = "Unit+Tests%2fFlow+Testing%2fAPI+Test%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dFlow";
            //"Unit Tests/Flow Testing/API Test/$pecial$ymbol``!@#%^*()_+.,?|][}{;-:=Flow";
        
        // Report Testing
        const string SPECIAL_CHARACTER_REPORT_ID = "2454f6fe-98bc-488c-94db-b469053734ef";
        private const string SPECIAL_CHARACTER_REPORT_PATH = "Unit+Tests%2fReports+Testing%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dReport";
            //"Unit Tests/Reports Testing/$pecial$ymbol``!@#%^*()_+.,?|][}{;-:=Report";

        // Page Testing
        const string SPECIAL_CHARACTER_PAGE_ID = "9b81fc6d-046f-4779-b942-d0a653e026e1";

        // Rule Testing
        const string SPECIAL_CHARACTER_RULE_ID = "f538558d-2a0e-406f-9157-1c6a2228fdc0";
        private const string SPECIAL_CHARACTER_RULE_PATH = "Unit+Tests%2fRules+Testing%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dRule";
            //"Unit Tests/Rules Testing/$pecial$ymbol``!@#%^*()_+.,?|][}{;-:=Rule";

        // Truth table Testing
        const string SPECIAL_CHARACTER_TRUTH_TABLE_ID = "1418640c-9b1e-4c88-bbc1-d599e52f4ac1";
        private const string SPECIAL_CHARACTER_TRUTH_TABLE_PATH = "Unit+Tests%2fRules+Testing%2f%24pecial%24ymbol%60%60!%40%23%25%5e*()_%2b.%2c%3f%7c%5d%5b%7d%7b%3b-%3a%3dTruthTable";
            //"Unit Tests/Rules Testing/$pecial$ymbol``!@#%^*()_+.,?|][}{;-:=TruthTable";

        //Report testing with filter
        private const string RUNTIME_EDITABLE_FILTER_WITH_DISTINCTLIST_REPORT_ID = "de237262-2ffb-4721-83fa-1b61d5c5295c";

        /// <summary>
        /// Guest account's IsActive as read at setup; TestGuestSetting's finally block and TearDown
        /// write it back.
        /// </summary>
        private bool isGuestActive;
        /// <summary>
        /// Guest account loaded by the email GUEST in setup; TestGuestSetting activates and stores
        /// it, then stores it again with the captured flag.
        /// </summary>
        private Account guestAccount;
        /// <summary>
        /// EnableGuestAccount as read at setup; passed back to SavePortalSettingsForGuestAccount so
        /// the guest check's change to the portal setting is undone.
        /// </summary>
        bool isGuestEnabled
        {
            get;
            set;
        }

        #endregion
        #region Flow Testing

        /// <summary>
        /// Runs before the tests. The login must come first because its session value goes into the
        /// final URL, the base URL must be read before that URL is built, and the guest state is
        /// read before any test can change it.
        /// </summary>
        [UnitTestSetupMethod]
        public void Initilialize()
        {
            this.testContextID = Guid.NewGuid().ToString();
            this.currentContext = Utilities.Helpers.LoginAndGetSessionUserContext();
            this.defaultInstanceName = TorveNor.ServiceLayer.Settings.GetSettings().DefaultInstanceName;
            this.isGuestEnabled = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).EnableGuestAccount;
            guestAccount = AccountService.Instance.GetByEmail(UserContextHolder.GetCurrent(), "GUEST");
            this.isGuestActive = guestAccount.IsActive;
            this.portalBaseURL = Utilities.Helpers.GetBaseUrl();
            // Enabling Unit Testing from our server side
            string url = string.Format("{0}/?UnitTesting=1&sessionID={1}&TestContextID={2}", portalBaseURL, currentContext.SessionValue, testContextID);
            // The response body is discarded; HttpWebRequest throws a WebException for an error
            // status, which propagates and stops setup.
            ExecuteGetWebRequestWithNoResponse(url);
        }

        /// <summary>
        /// For each of M, T and H, requests the folder with the session, then reads the rewrite
        /// token; the key drops the sessionID part, for example portalBaseURL +
        /// "/M?folderid=SYSTEM+FOLDER_REWRITE_PATH".
        /// </summary>
        public void TestPortalWithFolderID()
        {
            // flow Testing with folderid (M)
            string callingUrl = string.Format("{0}/M?folderid={2}&sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue, FOLDER_ID_TO_TEST);
            ExecuteGetWebRequestWithNoResponse(callingUrl);
            // The key mirrors the request URL up to and excluding &sessionID, so parameter order
            // and spelling must stay identical to the request above.
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?folderid={1}", this.portalBaseURL, FOLDER_ID_TO_TEST));
            string obtainedURlToken = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            // A null token would make Contains throw a NullReferenceException, which ends the test
            // as a failure before the message is used.
            FrameworkUnitTestAssertion.Assert(obtainedURlToken.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile parameter", obtainedURlToken));

            //flow testing with folderid (T)
            callingUrl = string.Format("{0}/T?folderid={2}&sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue, FOLDER_ID_TO_TEST);
            ExecuteGetWebRequestWithNoResponse(callingUrl);
            rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?folderid={1}", this.portalBaseURL, FOLDER_ID_TO_TEST));
            obtainedURlToken = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            FrameworkUnitTestAssertion.Assert(obtainedURlToken.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet parameter", obtainedURlToken));

            //flow testing with folderid (H)
            callingUrl = string.Format("{0}/H?folderid={2}&sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue, FOLDER_ID_TO_TEST);
            ExecuteGetWebRequestWithNoResponse(callingUrl);
            rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?folderid={1}", this.portalBaseURL, FOLDER_ID_TO_TEST));
            obtainedURlToken = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            FrameworkUnitTestAssertion.Assert(obtainedURlToken.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML parameter", obtainedURlToken));
        }

        /// <summary>
        /// Loads the MyHome page of one folder four times under the given portal segment, once per
        /// chrome value, and checks only that certain markup IDs and classes are absent. Matching
        /// ignores case and treats each needle as a prefix, so id="LeftPanel also matches longer
        /// IDs that start the same way.
        /// </summary>
        private void TestChomeSettings(string typeofPortal)
        {
            const string FOLDER_ID = "164d126c-7c80-11e4-a696-902b34b80ee3";

            // Chrome=Off
            string callingUrl = string.Format("{0}/{3}?FolderId={1}&PageName=MyHome&sessionId={2}&chrome=Off", this.portalBaseURL, FOLDER_ID, this.currentContext.SessionValue, typeofPortal);
            // Error responses also come back as text here, because the helper reads the body of a
            // WebException's response instead of throwing.
            string responseText = MakeGetRequestAndGetResponse(callingUrl);
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("id=\"LeftPanel", StringComparison.OrdinalIgnoreCase) == -1, "Fail : LeftPanel should not be present");
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("class=\"form-host-header-holder", StringComparison.OrdinalIgnoreCase) == -1, "Fail : PageHeader should not be present");

            // Chrome=Small
            callingUrl = string.Format("{0}/{3}?FolderId={1}&PageName=MyHome&sessionId={2}&chrome=Small", this.portalBaseURL, FOLDER_ID, this.currentContext.SessionValue, typeofPortal);
            responseText = MakeGetRequestAndGetResponse(callingUrl);
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("id=\"LeftPanel", StringComparison.OrdinalIgnoreCase) == -1, "Fail : LeftPanel should not be present");
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("id=\"divCompactHeaderLogo", StringComparison.OrdinalIgnoreCase) == -1, "Fail : HeaderLogo should not be present");
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("id=\"PortalToolbar", StringComparison.OrdinalIgnoreCase) == -1, "Fail : PortalToolbar should not be present");

            // Chrome=TopBarOnly
            callingUrl = string.Format("{0}/{3}?FolderId={1}&PageName=MyHome&sessionId={2}&chrome=TopBarOnly", this.portalBaseURL, FOLDER_ID, this.currentContext.SessionValue, typeofPortal);
            responseText = MakeGetRequestAndGetResponse(callingUrl);
            // TopBarOnly is checked only for the left panel's absence.
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("id=\"LeftPanel", StringComparison.OrdinalIgnoreCase) == -1, "Fail : PortalToolbar should not be present");

            // Chrome=NoTopBarHasFolderTree
            callingUrl = string.Format("{0}/{3}?FolderId={1}&PageName=MyHome&sessionId={2}&chrome=NoTopBarHasFolderTree", this.portalBaseURL, FOLDER_ID, this.currentContext.SessionValue, typeofPortal);
            responseText = MakeGetRequestAndGetResponse(callingUrl);
            // NoTopBarHasFolderTree is checked only for the page header's absence.
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("class=\"form-host-header-holder", StringComparison.OrdinalIgnoreCase) == -1, "Fail : PageHeader should not be present");
        }

        /// <summary>
        /// Runs the chrome checks under the H segment; the T variant follows, and there is no M
        /// variant.
        /// </summary>
        public void TestChromeSettingOfFolderIdForHTML()
        {
            TestChomeSettings("H");
        }

        public void TestChromeSettingOfFolderIdForTablet()
        {
            TestChomeSettings("T");
        }

        public void TestBadFolderId()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void TestDoubleFolderId()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void TestBadFolderPath()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void TestBadFolderPathAsParameter()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void TestBadFolderNameIsSL()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void TestInvalidChromeSettings()
        {
        }

        /// <summary>
        /// Each call renders the catch-outcome flow in one portal type and returns the recorded
        /// rewrite path; only the H result is checked for null before Contains.
        /// </summary>
        public void TestFlowById()
        {
            string getRewritePath = TestingFlowById("H");
            FrameworkUnitTestAssertion.Assert((getRewritePath != null && getRewritePath.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", getRewritePath));

            getRewritePath = TestingFlowById("M");
            FrameworkUnitTestAssertion.Assert(getRewritePath.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", getRewritePath));

            getRewritePath = TestingFlowById("T");
            FrameworkUnitTestAssertion.Assert(getRewritePath.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", getRewritePath));
        }

        /// <summary>
        /// Fetches the flow by ID, requires the form surface markup, then returns the token for the
        /// same URL without sessionId; the caller decides which Force parameter to expect.
        /// </summary>
        private string TestingFlowById(string typeofPortal)
        {
            string callingURL = string.Format("{0}/{3}?FlowId={1}&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue, typeofPortal);
            string responseText = MakeGetRequestAndGetResponse(callingURL);

            // To check whether flow is in browser or not 
            Regex matchString = new Regex("div id=\"formSurface_");

            // The pattern contains no regex metacharacters, so this is a plain substring search.
            Match match = matchString.Match(responseText);

            // For a failed match Groups[0] is an empty string, so the IsNullOrEmpty test below is
            // what detects a missing form surface.
            string matchString2 = match.Groups[0].ToString();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(matchString2), "Fail : Respected flowID page should rendered.");

            // Key parameter order follows the request: portal segment, then FlowId, with sessionId
            // removed.
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/{1}?FlowId={2}", this.portalBaseURL, typeofPortal, TEST_CATCH_OUTCOME_FLOWID));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            return tokenValue;
        }

        /// <summary>
        /// Sends an Action value the flow does not have, once per portal type.
        /// </summary>
        public void TestFlowWithInvalidAction()
        {
            TestingFlowWithInvalidAction("H");
            TestingFlowWithInvalidAction("M");
            TestingFlowWithInvalidAction("T");
        }

        /// <summary>
        /// The expected message is upper case but matched with OrdinalIgnoreCase, so the casing the
        /// server uses does not matter.
        /// </summary>
        private void TestingFlowWithInvalidAction(string typeofPortal)
        {
            string responseText;
            string callingURL = string.Format("{0}/{3}?FlowId={1}&Action=TESTING&sessionId={2}", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue, typeofPortal);
            responseText = MakeGetRequestAndGetResponse(callingURL);

            string verificationString = "\"TESTING\" IS NOT A VALID ACTION FOR THE FLOW";
            FrameworkUnitTestAssertion.Assert((responseText != null && responseText.IndexOf(verificationString, StringComparison.OrdinalIgnoreCase) > -1), "Should throw error as \"TESTING\" IS NOT A VALID ACTION FOR THE FLOW");
        }

        /// <summary>
        /// Same three-way check as the ID variant, but the flow is addressed by its encoded folder
        /// path.
        /// </summary>
        public void TestFlowByPath()
        {
            string getRewritePath = TestingFlowByPath("H");
            FrameworkUnitTestAssertion.Assert((getRewritePath != null && getRewritePath.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", getRewritePath));

            getRewritePath = TestingFlowByPath("M");
            FrameworkUnitTestAssertion.Assert(getRewritePath.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", getRewritePath));

            getRewritePath = TestingFlowByPath("T");
            FrameworkUnitTestAssertion.Assert(getRewritePath.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", getRewritePath));
        }

        /// <summary>
        /// Path variant of TestingFlowById: same form-surface check and a key built from the
        /// segment and the encoded FlowPath.
        /// </summary>
        private string TestingFlowByPath(string typeofPortal)
        {
            const string FLOW_PATH = @"Unit+Tests%2fFlow+Testing%2fTest+Catch+Outcomes"; //Unit Tests/Flow Testing/Test Catch Outcomes 

            string callingURL = string.Format("{0}/{3}?FlowPath={1}&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue, typeofPortal);
            string responseText = MakeGetRequestAndGetResponse(callingURL);

            // To check whether flow is in broswer or not 
            Regex matchString = new Regex("div id=\"formSurface_");

            Match match = matchString.Match(responseText);

            string matchString2 = match.Groups[0].ToString();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(matchString2), "Fail : Respected flowID page should rendered.");

            // The format arguments are ordered {0} base, {1} path, {2} segment, yet the template
            // puts the segment first, so the key still reads portalBaseURL + "/H?FlowPath=..."
            // like the request.
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/{2}?FlowPath={1}", this.portalBaseURL, FLOW_PATH, typeofPortal));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            return tokenValue;
        }

        /// <summary>
        /// Repeats one POST scenario for the /Account/DefaultPage route and the H, M and T
        /// segments: a complete post first, then the missing-input and complete sequence of
        /// TestPostWithParameter.
        /// </summary>
        public void TestRunFlowApiByPathAsPost()
        {
            const string FLOW_PATH = @"Unit+Tests%2fFlow+Testing%2fAPI+Test%2fWith+Only+Input+No+Output"; //"Unit Tests/Flow Testing/API Test/With Only Input No Output";
            WebResponse response = null;
            Dictionary<string, string> Parameters = new Dictionary<string, string>();

            // flow Testing with Action=api and outputType=XML
            string callingURL = string.Format("{0}/Account/DefaultPage?FlowPath={1}&Action=api&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue);
            this.TestInputOutputPostParameter(callingURL);
            this.TestPostWithParameter(Parameters, callingURL, response);
            // A fresh dictionary is needed for each round because TestPostWithParameter adds
            // outputtype and FlowInput with Add, which throws ArgumentException on a key already
            // present.
            Parameters = new Dictionary<string, string>();

            // flow Testing with Action=api and outputType=XML (H)
            callingURL = string.Format("{0}/H?FlowPath={1}&Action=api&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue);
            this.TestInputOutputPostParameter(callingURL);
            this.TestPostWithParameter(Parameters, callingURL, response);
            Parameters = new Dictionary<string, string>();

            // flow Testing with Action=api and outputType=XML (M)
            callingURL = string.Format("{0}/M?FlowPath={1}&Action=api&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue);
            this.TestInputOutputPostParameter(callingURL);
            this.TestPostWithParameter(Parameters, callingURL, response);
            Parameters = new Dictionary<string, string>();

            // flow Testing with Action=api and outputType=XML (T)
            callingURL = string.Format("{0}/T?FlowPath={1}&Action=api&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue);
            this.TestInputOutputPostParameter(callingURL);
            this.TestPostWithParameter(Parameters, callingURL, response);
        }

        /// <summary>
        /// Posts a complete request and discards the reply; for the two entries below the body sent
        /// is
        /// &lt;Parameters&gt;&lt;OutPutType&gt;XML&lt;/OutPutType&gt;&lt;FlowInput&gt;testing&lt;/FlowInput&gt;&lt;/Parameters&gt;.
        /// </summary>
        private void TestInputOutputPostParameter(string url)
        {
            try
            {
                Dictionary<string, string> Parameters = new Dictionary<string, string>();

                Parameters.Add("OutPutType", "XML");
                Parameters.Add("FlowInput", "testing");

                // GetResponse throws for an error status, so any failing reply lands in the catch
                // and becomes a failed assertion carrying the exception text.
                ExecutePostWebRequestWithNoResponse(url, Parameters);


            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "exception: " + ex);
            }
        }

        /// <summary>
        /// Works in two steps on the dictionary it is given: a post with only outputtype, whose
        /// WebException must be a 500 naming FlowInput, then a post with FlowInput added whose
        /// reply must parse as XML with a single Done root. The response argument is not read.
        /// </summary>
        private void TestPostWithParameter(Dictionary<string, string> list, string url, WebResponse response)
        {
            string responseXML;
            XmlDocument xmlDocObject;
            try
            {
                list.Add("outputtype", "XML");
                // The checks in the catch run only if this call throws; a successful reply moves
                // straight on to the second post.
                ExecutePostWebRequestWithNoResponse(url, list);

            }
            catch (WebException wex)
            {
                
                // The cast takes the HTTP response carried by the exception; the status must be
                // 500 and the body must name the missing input.
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter \"FlowInput\" is missing", StringComparison.OrdinalIgnoreCase) > -1), "Input parameter FlowInput is missing is not present in the error");
            }
            // Adding FlowInput to the same dictionary makes the second body contain both
            // outputtype and FlowInput.
            list.Add("FlowInput", "testing");
            // This helper does not catch WebException, so an error status here leaves the method
            // before the XML checks.
            responseXML = MakePostRequestAndGetResponseText(url, list);
            xmlDocObject = new XmlDocument();

            try
            {
                // Validate response XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert(true, ""); // successfully reading the xml
                // XmlDocument.ChildNodes also counts an XML declaration or a comment at document
                // level, so a count of 1 requires the reply to be the bare Done element.
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Done", "xml is not valid and not returning Done output path");


            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        /// <summary>
        /// Runs the GET API sequence once for each portal segment.
        /// </summary>
        public void TestRunFlowApiByPathAsGet()
        {
            RunFlowApiByPathAsGet("H");
            RunFlowApiByPathAsGet("M");
            RunFlowApiByPathAsGet("T");
        }

        /// <summary>
        /// Three requests escalate one step at a time: no outputtype, then outputtype=XML without
        /// input, then FlowInput=testing added, which must yield a Done document.
        /// </summary>
        private void RunFlowApiByPathAsGet(string typeOfPortal)
        {
            const string FLOW_PATH = @"Unit+Tests%2fFlow+Testing%2fAPI+Test%2fWith+Only+Input+No+Output"; //"Unit Tests/Flow Testing/API Test/With Only Input No Output";

            string callingURL = string.Format("{0}/{3}?FlowPath={1}&Action=api&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue, typeOfPortal);

            // Expects a 400 whose body says the output type is missing or wrong.
            this.TestOutputTypeMissing(callingURL);

            callingURL = string.Format("{0}/{3}?FlowPath={1}&Action=api&sessionId={2}&outputtype=XML", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue, typeOfPortal);
            // Expects a 500 whose body names the missing FlowInput.
            this.TestInputParameterMissing(callingURL); 
           
            callingURL = string.Format("{0}/{3}?FlowPath={1}&Action=api&sessionId={2}&outputtype=XML&FlowInput=testing", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue, typeOfPortal);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            // An error body would also be returned as text here and then fail the XML checks.
            this.ReadXMLDocument(responseText);
        }

        /// <summary>
        /// Parses the text and requires exactly one document-level node named Done; a parse failure
        /// is caught and reported as a failed assertion with the exception text.
        /// </summary>
        private void ReadXMLDocument(string responseText)
        {
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Validate response XML
                xmlDocObject.LoadXml(responseText);


                FrameworkUnitTestAssertion.Assert(true, ""); // successfully reading the xml
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");



                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Done", "xml is not valid and not returning Done output path");

                
            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        /// <summary>
        /// The status and message checks run only when the GET throws, and then require a 500
        /// naming FlowInput.
        /// </summary>
        private void TestInputParameterMissing(string flowURL)
        {
            try
            {
                ExecuteGetWebRequestWithNoResponse(flowURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter \"FlowInput\" is missing", StringComparison.OrdinalIgnoreCase) > -1),
                    "Input parameter FlowInput is missing is not present in the error");
            }
        }

        /// <summary>
        /// Same pattern for a missing output type, which must give a 400 with the outputtype
        /// message.
        /// </summary>
        private void TestOutputTypeMissing(string flowURL)
        {
            try
            {
                ExecuteGetWebRequestWithNoResponse(flowURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.BadRequest, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert(
                    (responseText.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1),
                    "outputType is missing, and error is incorrect");
            }
        }

        /// <summary>
        /// Passes Date=8thNov2014 to a flow in each portal type and expects the date-parse error in
        /// the rendered reply.
        /// </summary>
        public void TestRunFlowAsGetInvalidDataTypeParameters()
        {
            const string FLOW_ID = "9aa7dd4a-7eca-11e4-bef5-902b34b80ee3";

            // flow Testing with flowid and Invalid Date format (H)
            string callingURL = string.Format("{0}/H?FlowId={1}&Date=8thNov2014&outputType=XML&sessionId={2}", this.portalBaseURL, FLOW_ID, this.currentContext.SessionValue);
            string responseText = string.Empty;
            this.TestInvalidDataTypeParameter(callingURL, responseText);

            // flow Testing with flowid and Invalid Date format (M)
            callingURL = string.Format("{0}/M?FlowId={1}&Date=8thNov2014&outputType=XML&sessionId={2}", this.portalBaseURL, FLOW_ID, this.currentContext.SessionValue);
            this.TestInvalidDataTypeParameter(callingURL, responseText);

            // flow Testing with flowid and Invalid Date format (T)
            callingURL = string.Format("{0}/T?FlowId={1}&Date=8thNov2014&outputType=XML&sessionId={2}", this.portalBaseURL, FLOW_ID, this.currentContext.SessionValue);
            this.TestInvalidDataTypeParameter(callingURL, responseText);
        }

        /// <summary>
        /// The responseText argument is overwritten here and the caller's string is left unchanged.
        /// The expected text is the .NET DateTime parse message; index 1 is the 't' after the
        /// leading '8' in 8thNov2014.
        /// </summary>
        private void TestInvalidDataTypeParameter(string flowURL, string responseText)
        {
            responseText = MakeGetRequestAndGetResponse(flowURL);
            FrameworkUnitTestAssertion.Assert(
                    (responseText.IndexOf(string.Format(@"THE STRING WAS NOT RECOGNIZED AS A VALID DATETIME. THERE IS AN UNKNOWN WORD STARTING AT INDEX 1."), StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : Should throw an invalid datetype error.");
        }

        /// <summary>
        /// Checks the Small chrome setting for a flow under H and T only.
        /// </summary>
        public void TestChromeTestingForFlowId()
        {
            string getRewritePath = chromeTestingforFlowTesting("H");
            FrameworkUnitTestAssertion.Assert(getRewritePath.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ", getRewritePath));

            getRewritePath = chromeTestingforFlowTesting("T");
            FrameworkUnitTestAssertion.Assert(getRewritePath.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", getRewritePath));
        }

        /// <summary>
        /// With Chrome=Small the page header holder must be present. The request has &amp;sessionId
        /// in the middle and &amp;Chrome=Small at the end, so the key is the request with the
        /// sessionId part cut out: portalBaseURL + "/H?FlowId=" + the flow ID +
        /// "&amp;Chrome=Small_REWRITE_PATH".
        /// </summary>
        private string chromeTestingforFlowTesting(string typeOfPortal)
        {
            const string FLOW_ID = TEST_CATCH_OUTCOME_FLOWID;

            string callingURL = string.Format("{0}/{3}?FlowId={1}&sessionId={2}&Chrome=Small", this.portalBaseURL, FLOW_ID, this.currentContext.SessionValue, typeOfPortal);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string matchString = "class=\"form-host-header-holder";
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(matchString, StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : Page header should be rendered");

            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/{2}?FlowId={1}&Chrome=Small", this.portalBaseURL, FLOW_ID, typeOfPortal));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            return tokenValue;
        }

        /// <summary>
        /// Runs the unknown-flow check in each portal type.
        /// </summary>
        public void TestRunFlowAsGetInvalidFlowId()
        {
            RunFlowAsGetInvalidFlowId("H");
            RunFlowAsGetInvalidFlowId("M");
            RunFlowAsGetInvalidFlowId("T");
        }

        /// <summary>
        /// Puts an arbitrary text with spaces into FlowId and expects the business-rule not-found
        /// message followed by that text; both sides are lowercased so casing cannot break the
        /// match.
        /// </summary>
        private void RunFlowAsGetInvalidFlowId(string typeOfPortal)
        {
            const string BAD_FLOWID = @"this is the bad flowID";

            // flow Testing with Invalid flowid
            string callingURL = string.Format("{0}/{3}?FlowId={1}&sessionId={2}", this.portalBaseURL, BAD_FLOWID, this.currentContext.SessionValue, typeOfPortal);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string lowercaseResponseText = responseText.ToLower();
            FrameworkUnitTestAssertion.Assert(lowercaseResponseText.Contains("[businessrule] flow not found " + BAD_FLOWID.ToLower()),
                "Fail : Url should contain proper flowId");
        }

        public void TestFlowWithNoPermissions()
        {
        }

        public void TestRunFlowWithAuthID()
        {
            // Flow test with authIDs of different encoding types: Base64, Win-1252, Base64 Url encoded and hex string
            const string SPECIAL_URL_AUTHID = "urQMQh0NvFgZ8YHlvF+R/cq3EfZqgoR7KisDklEgIoFHaWCcgyUUH+hEAZi5jB3V";

            // Each value goes unchanged to RunFlowWithAuthID, which sends it once in a POST body
            // and once in a GET query.
            this.RunFlowWithAuthID(SPECIAL_URL_AUTHID);

            const string SPECIAL_URL_AUTHID_WIN = "P27WEJe1wLOosV3iS5zWQ1vv4n3jX6RSrMrWR88zU9dZ1ddXpUyUNUlX1dd6VJrD";
            this.RunFlowWithAuthID(SPECIAL_URL_AUTHID_WIN);

            const string SPECIAL_URL_AUTHID_BASE64URL = @"fvXmEdFqe+s/5Aij8fXjB+zz3RbBNKA7BK/A5WrJLnE3WbOfK3CiX6jBPYjaHUv3";
            this.RunFlowWithAuthID(SPECIAL_URL_AUTHID_BASE64URL);

            const string SPECIAL_URL_HEXSTRING_ENCODED_AUTHID = @"a6b17312c95bcc43884a364f926891168f1dcba7b5fcb39ae41fa4045eab8967aa3bf42d17d54d31fd1ceccfdcb79c3c";
            this.RunFlowWithAuthID(SPECIAL_URL_HEXSTRING_ENCODED_AUTHID);
        }

        /// <summary>
        /// Runs the input-only flow through the API with an authid and no sessionId, first as a
        /// POST to /Account/DefaultPage, then as a GET to the root; both replies must be a single
        /// Done element.
        /// </summary>
        private void RunFlowWithAuthID(string authid)
        {
            string callingURL = string.Format("{0}/Account/DefaultPage?FlowId={1}&Action=api", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID);

            // flow Testing with authId (With Post Method)
            try
            {
                Dictionary<string, string> Parameters = new Dictionary<string, string>();

                Parameters.Add("OutPutType", "XML");
                Parameters.Add("FlowInput", "testing");
                // The authid becomes one more XML element in the posted body, next to OutPutType
                // and FlowInput, inserted as given.
                Parameters.Add("authid", authid);

                string responseText = MakePostRequestAndGetResponseText(callingURL, Parameters);
                XmlDocument xmlDocObject = new XmlDocument();

                try
                {
                    // Validate response XML
                    xmlDocObject.LoadXml(responseText);


                    FrameworkUnitTestAssertion.Assert(true, ""); // successfully reading the xml
                    FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                    FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Done", "xml is not valid and not returning Done output path");


                }
                catch (Exception ex)
                {
                    
                    FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
                }
            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "exception: " + ex);
            }

            // flow Testing with authId (With Get Methos)
            callingURL = string.Format("{0}/?FlowId={1}&Action=api&authid={2}&outputtype=XML&FlowInput=testing",
                                        this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, authid);
            // Error bodies come back as text, so an error page reaches LoadXml and fails the
            // checks there.
            string responseXML = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject1 = new XmlDocument();

            try
            {
                // To Validate response XML
                xmlDocObject1.LoadXml(responseXML);



                FrameworkUnitTestAssertion.Assert(true, ""); // successfully reading the xml
                FrameworkUnitTestAssertion.Assert(xmlDocObject1.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject1.ChildNodes[0].Name == "Done", "xml is not valid and not returning Done output path");

                
            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        /// <summary>
        /// POST API run of the input-only flow by ID: a complete post, then the missing-input post,
        /// then the same dictionary with FlowInput added. The response local is not read.
        /// </summary>
        public void TestRunFlowAsPost()
        {
            WebResponse response = null;
            Dictionary<string, string> Parameters = new Dictionary<string, string>();

            // flow Testing with Action=api and outputType=XML
            string callingURL = string.Format("{0}/Account/DefaultPage?FlowId={1}&Action=api&sessionId={2}", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue);
            try
            {
                Dictionary<string, string> paramDictionaryObject = new Dictionary<string, string>();

                paramDictionaryObject.Add("OutPutType", "XML");
                paramDictionaryObject.Add("FlowInput", "testing");

                ExecutePostWebRequestWithNoResponse(callingURL, paramDictionaryObject);


            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "exception: " + ex);
            }

            // flow Testing with no input parameters

            callingURL = string.Format("{0}/Account/DefaultPage?FlowId={1}&Action=api&sessionId={2}", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue);
            try
            {
                // Parameters starts empty, so the body holds only outputtype and the server gets
                // no FlowInput.
                Parameters.Add("outputtype", "XML");
                ExecutePostWebRequestWithNoResponse(callingURL, Parameters);

            }
            catch (WebException wex)
            {

                
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter \"FlowInput\" is missing", StringComparison.OrdinalIgnoreCase) > -1),
                    "Input parameter FlowInput is missing is not present in the error");
            }
            // Reusing Parameters works because FlowInput is a new key; outputtype is already
            // present from the earlier step.
            Parameters.Add("FlowInput", "testing");
            string responseXML = MakePostRequestAndGetResponseText(callingURL, Parameters);
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Validate response XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert(true, ""); // successfully reading the xml
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Done", "xml is not valid and not returning Done output path");
                
            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        /// <summary>
        /// GET API run by ID from a missing output type to a complete call. The first URL joins the
        /// query straight onto portalBaseURL without a slash, the later ones use '/?'.
        /// </summary>
        public void TestRunFlowAsGet()
        {
            WebResponse response = null;

            // flow Testing with Action=api and outputType=XML
            string callingURL = string.Format("{0}?FlowId={1}&Action=api&sessionId={2}", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd();
                // Pulls details out of a portal error page, if one is recognized; a null result
                // falls back to the fixed message through ??.
                string errorDetails = Utilities.Helpers.CheckErrorPageAndGetErrorDetails(responseText);
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.BadRequest, errorDetails ?? "This should give error as we have not provided input");
                FrameworkUnitTestAssertion.Assert(
                    (responseText.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1),
                     errorDetails ?? "outputType is missing, and error is incorrect");
            }

            // flow Testing with no input parameters
            callingURL = string.Format("{0}/?FlowId={1}&Action=api&sessionId={2}&outputtype=XML", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue);
            try
            {
                
                ExecuteGetWebRequestWithNoResponse(callingURL);

            }
            catch (WebException wex)
            {

                
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter \"FlowInput\" is missing", StringComparison.OrdinalIgnoreCase) > -1),
                    "Input parameter FlowInput is missing is not present in the error");
            }

            callingURL = string.Format("{0}/?FlowId={1}&Action=api&sessionId={2}&outputtype=XML&FlowInput=testing",
                                                this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue);
            string responseXML = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Validate response XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert(true, ""); // successfully reading the xml
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Done", "xml is not valid and not returning Done output path");

                
            }
            catch (Exception ex)
            {
                
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        public void TestRunFlowAsPostInvalidDataTypeParameters()
        {
        }

        public void TestRunFlowAsGetThatShouldOnlyBeRunAsPost()
        {
        }

        public void TestRunFlowAsPostInvalidFlowId()
        {
        }

        /// <summary>
        /// Creates a throwaway account, calls a flow through the API with its user ID and password
        /// in the POST body and no session, and expects the Can Use permission error; finally
        /// deletes the account even when an assertion throws.
        /// </summary>
        public void TestRunFlowAsPostNoPermissions()
        {
            // Create a user account
            Account account = GetNewAccount();
            // flow Testing with no permissions and passing userId and password as input parameter
            string callingURL = string.Format("{0}/?FlowId={1}&Action=api&outputType=XML", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID);

            Dictionary<string, string> Parameters = new Dictionary<string, string>();
            try
            {
                Parameters.Add("userid", account.EmailAddress);
                // This literal must match the password given to AddNewAccount in GetNewAccount, or
                // the call fails on login rather than on permission.
                Parameters.Add("password", "decisions");

                ExecutePostWebRequestWithNoResponse(callingURL, Parameters);

            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Must have 'Can Use' permission", StringComparison.OrdinalIgnoreCase) > -1),
                    "Invalid User able to execute flow without permission");
            }
            finally
            {
                // Delete the user account
                ((IBaseEntityService<Account>)AccountService.Instance).Delete(new SystemUserContext(), account.AccountID );
            }
        }

        /// <summary>
        /// Builds and saves a portal account whose ID is a new GUID and whose email is that ID at a
        /// fixed domain, so each call yields a unique user; the caller owns deleting it through the
        /// AccountID.
        /// </summary>
        private Account GetNewAccount()
        {
            Account account = new Account();
            account.AccountID = Guid.NewGuid().ToString();
            account.EmailAddress = account.AccountID + "@company.example";
            account.EntityFolderID = "ACCOUNTS FOLDER";
            account.CanUsePortal = true;
            account.AuthenticationType = UserAuthenticationType.DECISIONS;
            AccountService.Instance.AddNewAccount(new SystemUserContext(), account, null, "decisions");
            return account;
        }

        /// <summary>
        /// GET form of the permission check: credentials go in the query string, and the same
        /// finally block removes the account.
        /// </summary>
        public void TestRunFlowAsGetNoPermissions()
        {
            // Create a user account
            Account account = GetNewAccount();
            
            // flow Testing with no permissions and passing userId and password as input parameter
            try
            {
                string callingURL = string.Format("{0}/?FlowId={1}&Action=api&userid={2}&password={3}&outputType=XML", this.portalBaseURL, 
                    TEST_CATCH_OUTCOME_FLOWID, account.EmailAddress, "decisions");
                ExecuteGetWebRequestWithNoResponse(callingURL);

            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Must have 'Can Use' permission", StringComparison.OrdinalIgnoreCase) > -1),
                    "Invalid User able to execute flow without permission");
            }
            finally
            {
                // delete the user account
                ((IBaseEntityService<Account>)AccountService.Instance).Delete(new SystemUserContext(), account.AccountID);
            }
        }

        public void TestRunFlowAsPostWithFlowErrors()
        {
        }

        /// <summary>
        /// Root-path variant of the invalid-action check; since the helper returns error bodies as
        /// text, the message is found whatever status the server sends.
        /// </summary>
        public void TestRunFlowWithInvalidAction()
        {
            string responseText;
            string callingURL = string.Format("{0}/?FlowId={1}&Action=TESTING&sessionId={2}", this.portalBaseURL, WITH_ONLY_INPUT_NO_OUTPUT_FLOWID, this.currentContext.SessionValue);
            responseText = MakeGetRequestAndGetResponse(callingURL);

            string verificationString = "\"TESTING\" IS NOT A VALID ACTION FOR THE FLOW";
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Error message should be rendered");
        }

        /// <summary>
        /// The same failing flow is opened under /H/, /M/ and /T/, each with a slash before the
        /// query.
        /// </summary>
        public void TestRunFlowAsGetWithFlowErrors()
        {
            string callingURL = string.Format("{0}/H/?FlowId={1}&sessionId={2}", this.portalBaseURL, INCORRECT_FLOW, this.currentContext.SessionValue);
            this.AssertFlowError(callingURL);

            callingURL = string.Format("{0}/M/?FlowId={1}&sessionId={2}", this.portalBaseURL, INCORRECT_FLOW, this.currentContext.SessionValue);
            this.AssertFlowError(callingURL);

            callingURL = string.Format("{0}/T/?FlowId={1}&sessionId={2}", this.portalBaseURL, INCORRECT_FLOW, this.currentContext.SessionValue);
            this.AssertFlowError(callingURL);
        }

        /// <summary>
        /// The expected text names the flow, the start step and the done outcome, and must appear
        /// in the reply whatever its status.
        /// </summary>
        private void AssertFlowError(string flowURL)
        {
            string responseText = MakeGetRequestAndGetResponse(flowURL);
            const string verificationString = @"Error running step [StartStep] in flow [Incorrect Flow]: No result path defined for outcome [done] in [Start Step]";
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Error message should be rendered");
        }

        /// <summary>
        /// action=viewapi must render the view-integration wrapper rather than run the flow.
        /// </summary>
        public void TestViewFlowApiById()
        {
            const string FLOW_ID = TEST_CATCH_OUTCOME_FLOWID;

            string callingURL = string.Format("{0}/H/?FlowId={1}&action=viewapi&sessionId={2}", this.portalBaseURL, FLOW_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(string.Format("id=\"ViewIntegrationWrapper"), StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : View integration wrapper should be rendered");
        }

        /// <summary>
        /// Path variant of the viewapi check, under H only.
        /// </summary>
        public void TestViewFlowApiByPath()
        {
            const string FLOW_PATH = @"Unit+Tests%2fFlow+Testing%2fTest+Catch+Outcomes"; //Unit Tests/Flow Testing/Test Catch Outcomes
            string callingURL = string.Format("{0}/H?FlowPath={1}&action=viewapi&sessionId={2}", this.portalBaseURL, FLOW_PATH, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(string.Format("id=\"ViewIntegrationWrapper"), StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : View integration wrapper should be rendered");
        }

        /// <summary>
        /// Opens a flow by alias in each portal type. It calls MakeGETWebRequest directly, so an
        /// error status throws out of the test instead of returning a body.
        /// </summary>
        public void TestRunFlowByAlias()
        {
            const string FLOW_ALIAS = @"Test%2bBy%2bAlias"; //Test+By+Alias

            string callingURL = string.Format("{0}/H?FlowAlias={1}&sessionId={2}", this.portalBaseURL, FLOW_ALIAS, this.currentContext.SessionValue);
            WebResponse response = MakeGETWebRequest(callingURL);
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string responseText = reader.ReadToEnd();

            // Key is the request without &sessionId; the alias stays in its encoded form.
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?FlowAlias={1}", this.portalBaseURL, FLOW_ALIAS));
            string failureMessage = "'{0}', should contain ForceHTML param ";
            this.AssertFlowByAlias(responseText, rewrite_token, "ForceHTML", failureMessage);

            callingURL = string.Format("{0}/M?FlowAlias={1}&sessionId={2}", this.portalBaseURL, FLOW_ALIAS, this.currentContext.SessionValue);
            response = MakeGETWebRequest(callingURL);
            reader = new StreamReader(response.GetResponseStream());
            responseText = reader.ReadToEnd();

            rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?FlowAlias={1}", this.portalBaseURL, FLOW_ALIAS));
            failureMessage = "'{0}', should contain ForceMobile param ";
            this.AssertFlowByAlias(responseText, rewrite_token, "ForceMobile", failureMessage);

            callingURL = string.Format("{0}/T?FlowAlias={1}&sessionId={2}", this.portalBaseURL, FLOW_ALIAS, this.currentContext.SessionValue);
            response = MakeGETWebRequest(callingURL);
            reader = new StreamReader(response.GetResponseStream());
            responseText = reader.ReadToEnd();

            rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?FlowAlias={1}", this.portalBaseURL, FLOW_ALIAS));
            failureMessage = "'{0}', should contain ForceTablet param ";
            this.AssertFlowByAlias(responseText, rewrite_token, "ForceTablet", failureMessage);
        }

        /// <summary>
        /// Requires the form surface markup, then checks that the token holds forceParam;
        /// failMessage must contain {0}, which receives the token value.
        /// </summary>
        private void AssertFlowByAlias(string responseStream, string token, string forceParam, string failMessage)
        {
            Regex matchString = new Regex("div id=\"formSurface_");

            Match match = matchString.Match(responseStream);

            string matchString2 = match.Groups[0].ToString();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(matchString2), "Fail : Respected flowID page should rendered.");


            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, token);

            FrameworkUnitTestAssertion.Assert(tokenValue.Contains(forceParam), string.Format(failMessage, tokenValue));

        }

        /// <summary>
        /// Opens the flow under H three ways: session only, user ID and password, and an authId
        /// from the current context. The authId is UrlEncoded so characters unsafe in a query
        /// string survive, and the same encoded text is later put into the key.
        /// </summary>
        public void TestSecurityOptionForHtml()
        {
            string authid = AccountService.Instance.GetAuthenticationId(this.currentContext);
            authid = HttpUtility.UrlEncode(authid);
            string urlType = "HTML";

            // For Security Check without any autType
            string callingURL = string.Format("{0}/H?FlowId={1}&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "Login");

            callingURL = string.Format("{0}/H?FlowId={1}&userID=admin@company.example&password=admin&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "UserId/Password");

            callingURL = string.Format("{0}/H?FlowId={1}&authId={2}&sessionId={3}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, authid, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "authId", authid);
        }

        /// <summary>
        /// Mobile counterpart of the flow security check; the authId is encoded the same way.
        /// </summary>
        public void TestSecurityOptionForMobile()
        {
            string urlType = "Mobile";
            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // For Security Check without any autType
            string callingURL = string.Format("{0}/M?FlowId={1}&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "Login");

            callingURL = string.Format("{0}/M?FlowId={1}&userID=admin@company.example&password=admin&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "UserId/Password");

            callingURL = string.Format("{0}/M?FlowId={1}&authId={2}&sessionId={3}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, authid, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "authId", authid);
        }

        /// <summary>
        /// Tablet counterpart of the flow security check.
        /// </summary>
        public void TestSecurityOptionForTablet()
        {
            string urlType = "Tablet";
            String authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // For Security Check without any autType
            string callingURL = string.Format("{0}/T?FlowId={1}&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "Login");

            callingURL = string.Format("{0}/T?FlowId={1}&userID=admin@company.example&password=admin&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "UserId/Password");

            callingURL = string.Format("{0}/T?FlowId={1}&authId={2}&sessionId={3}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, authid, this.currentContext.SessionValue);
            this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, urlType, "authId", authid);
        }

        /// <summary>
        /// Shared by the flow security and guest checks. Login and UserId/Password add nothing to
        /// the key, so those keys are the bare segment and FlowId; Guest adds &amp;Guest=true and
        /// authId adds &amp;authId= with the encoded value, e.g. portalBaseURL + "/M?FlowId=" +
        /// flowId + "&amp;authId=" + authId + "_REWRITE_PATH". A urlType other than HTML, Mobile or
        /// Tablet skips the token check.
        /// </summary>
        private void AssertSecurityAssertion(string flowURL, string flowId, string urlType, string securityType, string authId = null)
        {
            string responseText = MakeGetRequestAndGetResponse(flowURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // To check whether flow is in broswer or not 
            Regex matchString = new Regex("div id=\"formSurface_");

            Match match = matchString.Match(responseText);

            string matchString2 = match.Groups[0].ToString();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(matchString2), "Fail : Respected flowID page should rendered.");

            string appendString = string.Empty;

            if (!string.IsNullOrEmpty(securityType))
            {
                if (securityType == "Guest")
                {
                    appendString = "&Guest=true";
                }
                else if (securityType == "authId")
                {
                    appendString = string.Format("&authId={0}", authId);
                }
            }

            if (urlType == "HTML")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?FlowId={1}{2}", this.portalBaseURL, flowId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
            }
            else if (urlType == "Mobile")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?FlowId={1}{2}", this.portalBaseURL, flowId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert(tokenValue != null && (tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
            }
            else if (urlType == "Tablet")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?FlowId={1}{2}", this.portalBaseURL, flowId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert(tokenValue != null && (tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
        }

        #endregion

        #region Report Testing

        /// <summary>
        /// Renders the movie report by ID under H, M and T; TestReportAssertion picks the marker
        /// and the key from the type name.
        /// </summary>
        public void TestRunReportAsGetById()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            TestReportAssertion(callingURL, "HTML", MOVIE_REPORT_ID);

            callingURL = string.Format("{0}/M?ReportId={1}&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            TestReportAssertion(callingURL, "Mobile", MOVIE_REPORT_ID);

            callingURL = string.Format("{0}/T?ReportId={1}&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            TestReportAssertion(callingURL, "Tablet", MOVIE_REPORT_ID);
        }

        /// <summary>
        /// API call with outputType=xml; ValidateXMLData is given Rows as the expected name.
        /// </summary>
        public void TestRunReportAsGetByIdForXML()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}&outputType=xml&action=api", this.portalBaseURL, ACCOUNT_REPORT_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            Utilities.Helpers.ValidateXMLData(responseText, "Rows");
        }

        /// <summary>
        /// Same API call sent as a POST with null parameters, so the body is empty and the query
        /// string carries everything.
        /// </summary>
        public void TestRunReportAsPostByIdForXML()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}&outputType=xml&action=api", this.portalBaseURL, ACCOUNT_REPORT_ID, this.currentContext.SessionValue);
            string responseText = MakePostRequestAndGetResponseText(callingURL, null);
            Utilities.Helpers.ValidateXMLData(responseText, "Rows");
        }

        /// <summary>
        /// JSON output is checked only by the shared JSON helper.
        /// </summary>
        public void TestRunReportAsGetByIdForJSON()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}&outputType=json&action=api", this.portalBaseURL, ACCOUNT_REPORT_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            Utilities.Helpers.ValidateJSONData(responseText);
        }

        /// <summary>
        /// Fetches the account report as PDF; the temp file is named after MOVIE_REPORT_ID, which
        /// only labels the download.
        /// </summary>
        public void TestRunReportAsGetByIdForPDF()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}&outputType=pdf&action=api",
                                                 this.portalBaseURL, ACCOUNT_REPORT_ID, this.currentContext.SessionValue);
            string toBeSaved = Path.Combine(Path.GetTempPath(), MOVIE_REPORT_ID + ".pdf");
            AssertFileInWebResponse(callingURL, toBeSaved, MOVIE_REPORT_ID + ".pdf");
        }

        /// <summary>
        /// Excel counterpart, saved under an .xlsx name in the temp folder.
        /// </summary>
        public void TestRunReportAsGetByIdForExcel()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}&outputType=excel&action=api",
                                                 this.portalBaseURL, ACCOUNT_REPORT_ID, this.currentContext.SessionValue);
            string toBeSaved = Path.Combine(Path.GetTempPath(), MOVIE_REPORT_ID + ".xlsx");

            AssertFileInWebResponse(callingURL, toBeSaved, MOVIE_REPORT_ID + ".xlsx");
        }

        /// <summary>
        /// Downloads the response into toBeSaved and passes if that file exists, then deletes it in
        /// finally whether the assertion passed or not. An error status throws from
        /// MakeGETWebRequest, and the try without catch lets it propagate after the cleanup.
        /// </summary>
        private static void AssertFileInWebResponse(string reportUrl, string toBeSaved, string filename)
        {
            try
            {
                using (WebResponse response = MakeGETWebRequest(reportUrl))
                {

                    // The StreamWriter opens and creates the target file as soon as it is
                    // constructed.
                    StreamWriter writeStreamObject = new StreamWriter(toBeSaved);
                    MemoryStream memoryStreamObject = new MemoryStream();
                    Stream responseStream = response.GetResponseStream();
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        // manually copy to memory as writing binary data between do not to retain binary data
                        while (reader.Peek() >= 0)
                        {
                            memoryStreamObject.WriteByte((byte)reader.Read());
                        }

                        writeStreamObject.Write(reader.ReadToEnd());
                        reader.Close();
                        response.Close();
                    }

                    writeStreamObject.Flush();
                    writeStreamObject.Close();
                }

                // File.Exists is the only success check on the download.
                FrameworkUnitTestAssertion.Assert(File.Exists(toBeSaved), filename + " not downloaded");
            }
            finally
            {
                if (File.Exists(toBeSaved))
                    File.Delete(toBeSaved);
            }
        }

        public void TestRunReportAsPostByIdForJSON()
        {
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}&outputType=json&action=api", this.portalBaseURL, ACCOUNT_REPORT_ID, this.currentContext.SessionValue);
            string responseText = MakePostRequestAndGetResponseText(callingURL, null);
            Utilities.Helpers.ValidateJSONData(responseText);
        }

        /// <summary>
        /// Report by encoded path under each segment, with the URL built by concatenation;
        /// TestReportAssertion gets a null ID so the key uses ReportPath.
        /// </summary>
        public void TestRunReportAsGetByPath()
        {
            string callingURL;

            callingURL = portalBaseURL + "/H?ReportPath=" + MOVIE_REPORT_PATH + "&sessionId=" + this.currentContext.SessionValue;
            TestReportAssertion(callingURL, "HTML", null, MOVIE_REPORT_PATH);

            callingURL = portalBaseURL + "/M?ReportPath=" + MOVIE_REPORT_PATH + "&sessionId=" + this.currentContext.SessionValue;
            TestReportAssertion(callingURL, "Mobile", null, MOVIE_REPORT_PATH);

            callingURL = portalBaseURL + "/T?ReportPath=" + MOVIE_REPORT_PATH + "&sessionId=" + this.currentContext.SessionValue;
            TestReportAssertion(callingURL, "Tablet", null, MOVIE_REPORT_PATH);
        }

        /// <summary>
        /// XML API output by path; the GET and POST variants that follow differ only in method and
        /// expected format.
        /// </summary>
        public void TestRunReportAsGetByPathForXML()
        {
            string callingURL = string.Format("{0}/H?ReportPath={1}&sessionId={2}&outputType=xml&action=api", this.portalBaseURL, ACCOUNT_REPORT_PATH, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            Utilities.Helpers.ValidateXMLData(responseText, "Rows");
        }

        /// <summary>
        /// POST with null parameters, so all settings travel in the query string.
        /// </summary>
        public void TestRunReportAsPostByPathForXML()
        {
            string callingURL = string.Format("{0}/H?ReportPath={1}&sessionId={2}&outputType=xml&action=api", this.portalBaseURL, ACCOUNT_REPORT_PATH, this.currentContext.SessionValue);
            string responseText = MakePostRequestAndGetResponseText(callingURL, null);
            Utilities.Helpers.ValidateXMLData(responseText, "Rows");
        }

        public void TestRunReportAsGetByPathForJSON()
        {
            string callingURL = string.Format("{0}/H?ReportPath={1}&sessionId={2}&outputType=json&action=api", this.portalBaseURL, ACCOUNT_REPORT_PATH, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            Utilities.Helpers.ValidateJSONData(responseText);
        }

        public void TestRunReportAsPostByPathForJSON()
        {
            string callingURL = string.Format("{0}/H?ReportPath={1}&sessionId={2}&outputType=json&action=api", this.portalBaseURL, ACCOUNT_REPORT_PATH, this.currentContext.SessionValue);
            string responseText = MakePostRequestAndGetResponseText(callingURL, null);
            Utilities.Helpers.ValidateJSONData(responseText);
        }
         
        /// <summary>
        /// Runs the filter report through the API with a filter value in the query, whose parameter
        /// name is the filter's name with spaces written as %20 plus .Value, and checks the first
        /// Row. These two filter checks use SessionId rather than SessionValue for the session and
        /// add the instance name as a path segment.
        /// </summary>
        public void FilterReportWithIdByGetMethodAndApiAction()
        {
            string callingURL = string.Format("{0}/{1}/?ReportId={2}&Action=api&outputtype=XML&Email%20Address%20Equals.Value=admin@company.example&sessionId={3}",
                            this.portalBaseURL, this.defaultInstanceName, RUNTIME_EDITABLE_FILTER_WITH_DISTINCTLIST_REPORT_ID, this.currentContext.SessionId);

            string responseText = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject = Utilities.Helpers.ValidateXMLData(responseText, "Rows");
            // SelectSingleNode returns only the first matching Row and returns null if none
            // matches, in which case reading InnerText throws.
            FrameworkUnitTestAssertion.Assert(xmlDocObject.SelectSingleNode("Rows/Row/email_address").InnerText == "admin@company.example", "XML reponse does not contain valid value");
            FrameworkUnitTestAssertion.Assert(xmlDocObject.SelectSingleNode("Rows/Row/entity_id").InnerText == "ADMINISTRATOR ACCOUNT", "XML reponse does not contain valid value");
            FrameworkUnitTestAssertion.Assert(xmlDocObject.SelectSingleNode("Rows/Row/entity_type_name").InnerText == "TorveNor.ServiceLayer.Services.Accounts.Account", "XML reponse does not contain valid value");
        }

        /// <summary>
        /// POST variant: the filter stays in the URL, written with literal spaces, while only
        /// outputtype goes into the XML body.
        /// </summary>
        public void FilterReportWithIdByPostMethodAndApiAction()
        {
            string callingURL = string.Format("{0}/{1}/?ReportId={2}&Action=api&Email Address Equals.Value=admin@company.example&sessionId={3}",
                                               this.portalBaseURL, this.defaultInstanceName, RUNTIME_EDITABLE_FILTER_WITH_DISTINCTLIST_REPORT_ID, this.currentContext.SessionId);

            Dictionary<string, string> Parameters = new Dictionary<string, string>();
            Parameters.Add("outputtype", "XML");

            string responseText = MakePostRequestAndGetResponseText(callingURL, Parameters);

            // Validate response XML
            XmlDocument xmlDocObject = Utilities.Helpers.ValidateXMLData(responseText, "Rows");
            FrameworkUnitTestAssertion.Assert(xmlDocObject.SelectSingleNode("Rows/Row/email_address").InnerText == "admin@company.example", "XML reponse does not contain valid value");
            FrameworkUnitTestAssertion.Assert(xmlDocObject.SelectSingleNode("Rows/Row/entity_id").InnerText == "ADMINISTRATOR ACCOUNT", "XML reponse does not contain valid value");
            FrameworkUnitTestAssertion.Assert(xmlDocObject.SelectSingleNode("Rows/Row/entity_type_name").InnerText == "TorveNor.ServiceLayer.Services.Accounts.Account", "XML reponse does not contain valid value");
        }

        /// <summary>
        /// Checks the report markup for the portal type, then the token. HTML and Tablet look for
        /// id="handlerHolder", Mobile for id="Page-CNT-main-mob. The key part is ReportId=... when
        /// an ID is given, otherwise ReportPath=...; with neither, no token is read.
        /// </summary>
        private void TestReportAssertion(string reportUrl, string urlType, string reportId = null, string reportPath = null)
        {
            string responseText = MakeGetRequestAndGetResponse(reportUrl);

            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If report url is for HTML
            string verificationStringHtml = string.Format("id=\"handlerHolder\"");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");

            if (urlType.Equals("HTML") || urlType.Equals("Tablet"))
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringHtml, StringComparison.OrdinalIgnoreCase) > -1), "Fail : respected report should be rendered");
            }
            else
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : respected report should be rendered");
            }

            // An ID wins over a path: TestRunReportAsGetByPath passes null here, so the key
            // becomes portalBaseURL + "/H?ReportPath=" + MOVIE_REPORT_PATH + "_REWRITE_PATH".
            string appendString = !string.IsNullOrEmpty(reportId) ? string.Format("ReportId={0}", reportId) : null;
            if (string.IsNullOrEmpty(appendString) && !string.IsNullOrEmpty(reportPath))
                appendString = string.Format("ReportPath={0}", reportPath);

            if (!string.IsNullOrEmpty(appendString))
            {
                // Contains("H") and Contains("M") scan the whole URL for capital letters; when
                // urlType is Mobile but no capital M is present, control falls through to the
                // tablet branch.
                if (reportUrl.Contains("H") && urlType == "HTML")
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
                }
                else if (reportUrl.Contains("M") && urlType == "Mobile")
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
                }
                else
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
                }
            }
        }

        public void TestRunReportAPIForTimezoneTranslation()
        {
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        /// <summary>
        /// Report counterpart of the flow security checks under H.
        /// </summary>
        public void TestSecurityOptionofReportForHtml()
        {
            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);
            string urlType = "HTML";

            // For Security Check without any autType
            string callingURL = string.Format("{0}/H?ReportId={1}&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "Login");

            callingURL = string.Format("{0}/H?ReportId={1}&userID=admin@company.example&password=admin&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "UserId/Password");

            callingURL = string.Format("{0}/H?ReportId={1}&authId={2}&sessionId={3}", this.portalBaseURL, MOVIE_REPORT_ID, authid, this.currentContext.SessionValue);
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "authId", authid);
        }

        /// <summary>
        /// Mobile variant, with the URLs built by concatenation.
        /// </summary>
        public void TestSecurityOptionOfReportForMobile()
        {
            string urlType = "Mobile";
            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // For Security Check without any autType
            string callingURL = portalBaseURL + "/M?ReportId=" + MOVIE_REPORT_ID + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "Login");

            callingURL = portalBaseURL + "/M?ReportId=" + MOVIE_REPORT_ID + "&userID=admin@company.example&password=admin&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "UserId/Password");

            callingURL = portalBaseURL + "/M?ReportId=" + MOVIE_REPORT_ID + "&authId=" + authid + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "authId", authid);
        }
        /// <summary>
        /// Tablet variant, same three credential styles.
        /// </summary>
        public void TestSecurityOptionOfReportForTablet()
        {
            string urlType = "Tablet";
            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // For Security Check without any autType
            string callingURL = portalBaseURL + "/T?ReportId=" + MOVIE_REPORT_ID + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "Login");

            callingURL = portalBaseURL + "/T?ReportId=" + MOVIE_REPORT_ID + "&userID=admin@company.example&password=admin&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "UserId/Password");

            callingURL = portalBaseURL + "/T?ReportId=" + MOVIE_REPORT_ID + "&authId=" + authid + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, urlType, "authId", authid);
        }

        /// <summary>
        /// Same structure as AssertSecurityAssertion, with the report markers from
        /// TestReportAssertion and ReportId in the key; Login and UserId/Password leave the key
        /// without extra parameters.
        /// </summary>
        private void AssertSecurityAssertionOfReport(string callingURL, string reportId, string urlType, string securityType, string authId = null)
        {
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If report url is for HTML

            string verificationStringHtml = string.Format("id=\"handlerHolder\"");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            if (urlType.Equals("HTML") || urlType.Equals("Tablet"))
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringHtml, StringComparison.OrdinalIgnoreCase) > -1), "Fail : respected report should be rendered");
            }
            else
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : respected report should be rendered");
            }

            string appendString = string.Empty;

            if (!string.IsNullOrEmpty(securityType))
            {
                if (securityType == "Guest")
                {
                    appendString = "&Guest=true";
                }
                else if (securityType == "authId")
                {
                    appendString = string.Format("&authId={0}", authId);
                }
            }

            if (urlType == "HTML")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?ReportId={1}{2}", this.portalBaseURL, reportId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
            }
            else if (urlType == "Mobile")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?ReportId={1}{2}", this.portalBaseURL, reportId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
            }
            else if (urlType == "Tablet")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?ReportId={1}{2}", this.portalBaseURL, reportId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
        }

        /// <summary>
        /// With Chrome=Small a report must still show the page header holder, under H and T; the
        /// key keeps &amp;Chrome=Small because it precedes sessionId in the request.
        /// </summary>
        public void TestChromeSettingOfReport()
        {
            // For HTML
            string callingURL = string.Format("{0}/H?ReportId={1}&Chrome=Small&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string matchString = "class=\"form-host-header-holder";

            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(matchString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Page header should be rendered");

            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?ReportId={1}&Chrome=Small", this.portalBaseURL, MOVIE_REPORT_ID));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ", tokenValue));

            // For Tablet
            callingURL = string.Format("{0}/T?ReportId={1}&Chrome=Small&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            responseText = MakeGetRequestAndGetResponse(callingURL);
            matchString = "class=\"form-host-header-holder";

            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(matchString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Page header should be rendered");

            rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?ReportId={1}&Chrome=Small", this.portalBaseURL, MOVIE_REPORT_ID));
            tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
        }

        /// <summary>
        /// Opens the report in the M portal inside a given folder; the key keeps ReportId and
        /// FolderId in request order.
        /// </summary>
        public void TestReportWithFolderId()
        {
            const string FOLDER_ID = "882d54e6-6f12-11e4-9010-bbe00278d969";

            string callingURL = string.Format("{0}/M?ReportId={1}&FolderId={2}&sessionId={3}", this.portalBaseURL, MOVIE_REPORT_ID, FOLDER_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string matchString = "id=\"Page-CNT-main-mob";

            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(matchString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Should open respected folder");

            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?ReportId={1}&FolderId={2}", this.portalBaseURL, MOVIE_REPORT_ID, FOLDER_ID));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceMobile"), "Fail : Should contain ForceMobile param");
        }

        /// <summary>
        /// POSTs outputtype=XML to run the report through the API and expects a single Rows
        /// element. In the catch the first assertion checks for a 500, and the two Assert(false)
        /// calls after it fail on any WebException.
        /// </summary>
        public void TestRunReportApiAspostById()
        {
            // For HTML
            string callingURL = string.Format("{0}/H?ReportId={1}&Action=api&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            Dictionary<string, string> Parameters = new Dictionary<string, string>();
            try
            {
                Parameters.Add("outputtype", "XML");

                // Execute response
                string responseXML = MakePostRequestAndGetResponseText(callingURL, Parameters);
                XmlDocument xmlDocObject = new XmlDocument();

                // Validate response XML
                xmlDocObject.LoadXml(responseXML);


                
                FrameworkUnitTestAssertion.Assert(true, "");
                FrameworkUnitTestAssertion.Assert((xmlDocObject.HasChildNodes && xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Rows", "xml is not valid and not returning Rows output path");



            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                FrameworkUnitTestAssertion.Assert(false, "exception: " + wex);
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + wex);
            }
        }

        /// <summary>
        /// Path variant of the POST report API check, with the same assertions.
        /// </summary>
        public void TestRunReportApiAspostByPath()
        {
            string reportPath = MOVIE_REPORT_PATH;

            // For HTML
            string callingURL = string.Format("{0}/H?ReportPath={1}&Action=api&sessionId={2}", this.portalBaseURL, reportPath, this.currentContext.SessionValue);
            Dictionary<string, string> Parameters = new Dictionary<string, string>();

            try
            {
                Parameters.Add("outputtype", "XML");

                // Execute Response
                string responseXML = MakePostRequestAndGetResponseText(callingURL, Parameters);
                XmlDocument xmlDocObject = new XmlDocument();

                // Validate Respones xml
                xmlDocObject.LoadXml(responseXML);


               
                FrameworkUnitTestAssertion.Assert(true, "");
                FrameworkUnitTestAssertion.Assert((xmlDocObject.HasChildNodes && xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "Rows", "xml is not valid and not returning Rows output path");



            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                FrameworkUnitTestAssertion.Assert(false, "exception: " + wex);
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + wex);
            }
        }

        /// <summary>
        /// Requests each portal with ForceFormat=1; H and T also send Chrome=Small, M does not, and
        /// the keys in assertDisplayOfReport repeat exactly those parameters.
        /// </summary>
        public void TestDisplayFormatOfReport()
        {
            // Check if Portal loading in HTML with no Chrome
            string callingURL = string.Format("{0}/H?ReportId={1}&ForceFormat=1&Chrome=Small&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            assertDisplayOfReport(callingURL, "HTML");

            callingURL = string.Format("{0}/M?ReportId={1}&ForceFormat=1&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            assertDisplayOfReport(callingURL, "Mobile");

            callingURL = string.Format("{0}/T?ReportId={1}&ForceFormat=1&Chrome=Small&sessionId={2}", this.portalBaseURL, MOVIE_REPORT_ID, this.currentContext.SessionValue);
            assertDisplayOfReport(callingURL, "Tablet");
        }

        /// <summary>
        /// HTML and Tablet need both the page header holder and handlerHolder; Mobile needs the
        /// mobile page container. The key is hard-coded per branch for MOVIE_REPORT_ID, so
        /// reportURL only steers which branch runs.
        /// </summary>
        private void assertDisplayOfReport(string reportURL, string urlType)
        {
            string responseText = MakeGetRequestAndGetResponse(reportURL);

            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If report url is for HTML
            string verificationString = string.Format("id=\"handlerHolder\"");
            string matchString = "class=\"form-host-header-holder";
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            if (urlType == "HTML" || urlType == "Tablet")
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(matchString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Page header should be rendered");
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Page header should be rendered");

            }
            else
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1),
                   "Fail : respected report should be rendered");

            }

            if (reportURL.Contains("H") && urlType == "HTML")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?ReportId={1}&ForceFormat=1&Chrome=Small", this.portalBaseURL, MOVIE_REPORT_ID));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
            }
            else if (reportURL.Contains("M") && urlType == "Mobile")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?ReportId={1}&ForceFormat=1", this.portalBaseURL, MOVIE_REPORT_ID));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
            }
            else
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?ReportId={1}&ForceFormat=1&Chrome=Small", this.portalBaseURL, MOVIE_REPORT_ID));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
        }

        #endregion

        #region Rule Testing

        /// <summary>
        /// Rule by ID over GET in four steps: no output type gives 400, outputtype=XML without
        /// TestInputData gives 500, a full call returns result=true as XML, and the same call with
        /// outputtype=Json is handed to the JSON helper. The first two URLs have no slash before
        /// '?'.
        /// </summary>
        public void TestRuleByIdAsGet()
        {
            // Rule Testing with ruleid with GET method
            string callingURL = string.Format("{0}?RuleId={1}&Action=api&sessionId={2}", this.portalBaseURL, TEST_RULE_ID, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.BadRequest, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1),
                    "outputType is missing, and error is incorrect");
            }

            callingURL = string.Format("{0}?RuleId={1}&Action=api&sessionId={2}&outputtype=XML", this.portalBaseURL, TEST_RULE_ID, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter \"TestInputData\" is missing", StringComparison.OrdinalIgnoreCase) > -1),
                    "Input parameter TestInputData is missing is not present in the error");
            }

            callingURL = string.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&TestInputData=Decisions&sessionId={2}", this.portalBaseURL, TEST_RULE_ID, this.currentContext.SessionValue);
            string responseXML = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Reading the XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");

                // DocumentElement is the result element itself, so InnerText is its whole text and
                // must equal true exactly.
                FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "true"), "xml is not valid and returning false value");


            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }

            // Rule Testing with Json output type
            callingURL = string.Format("{0}/?RuleId={1}&Action=api&outputtype=Json&TestInputData=Decisions&sessionId={2}", this.portalBaseURL, TEST_RULE_ID, this.currentContext.SessionValue);
            string responseText2 = MakeGetRequestAndGetResponse(callingURL);
            
            Utilities.Helpers.ValidateJSONData(responseText2);
        }

        /// <summary>
        /// Path variant of the rule GET sequence, without the JSON step; the response local is not
        /// read.
        /// </summary>
        public void TestRuleByPathAsGet()
        {
            // Rule Testing with RulePath with GET method

            WebResponse response = null;
            string callingURL = string.Format("{0}?RulePath={1}&Action=api&sessionId={2}", this.portalBaseURL, TEST_RULE_PATH, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.BadRequest, "This should give error as we have not provided output type");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1),
                    "outputType is missing, and error is incorrect");
            }

            callingURL = string.Format("{0}?RulePath={1}&Action=api&sessionId={2}&outputtype=XML", this.portalBaseURL, TEST_RULE_PATH, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter \"TestInputData\" is missing", StringComparison.OrdinalIgnoreCase) > -1),
                    "Input parameter TestInputData is missing is not present in the error");
            }

            callingURL = string.Format("{0}/?RulePath={1}&Action=api&outputtype=XML&TestInputData=Decisions&sessionId={2}", this.portalBaseURL, TEST_RULE_PATH, this.currentContext.SessionValue);
            string responseXML = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Reading the XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");

                FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "true"), "xml is not valid and returning false value");


            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        /// <summary>
        /// viewapi on a rule must render the view-integration wrapper.
        /// </summary>
        public void TestRuleViewAPIById()
        {
            string callingURL = string.Format("{0}/?RuleId={1}&action=viewapi&sessionId={2}", this.portalBaseURL, TEST_RULE_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(string.Format("id=\"ViewIntegrationWrapper"), StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : View integration wrapper should be rendered");
        }

        /// <summary>
        /// Path variant of the rule viewapi check.
        /// </summary>
        public void TestRuleViewAPIByPath()
        {
            string callingURL = string.Format("{0}/?RulePath={1}&action=viewapi&sessionId={2}", this.portalBaseURL, TEST_RULE_PATH, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(string.Format("id=\"ViewIntegrationWrapper"), StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : View integration wrapper should be rendered");
        }

        /// <summary>
        /// Rule API under three credential styles; the user ID and password URL carries no
        /// sessionId, and the authId URL passes no option, so only its XML is checked.
        /// </summary>
        public void TestSecurityOptionOfRuleByIdAsGet()
        {
            // For Security Check without any autType
            string callingURL = string.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&TestInputData=Decisions&sessionId={2}", this.portalBaseURL, TEST_RULE_ID, this.currentContext.SessionValue);
            this.AssertSecurityOperationOfRule(callingURL, "Login");

            callingURL = string.Format("{0}/?RuleId={1}&Action=api&userid=admin@company.example&password=admin&outputtype=XML&TestInputData=Decisions", this.portalBaseURL, TEST_RULE_ID);
            this.AssertSecurityOperationOfRule(callingURL, "Username/Password");

            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);
            callingURL = string.Format("{0}/?RuleId={1}&Action=api&authId={2}&outputtype=XML&TestInputData=Decisions&sessionId={3}", this.portalBaseURL, TEST_RULE_ID, authid, this.currentContext.SessionValue);
            this.AssertSecurityOperationOfRule(callingURL);
        }

        /// <summary>
        /// Reads the final response after redirects. For Login the final URL must still contain
        /// sessionid, for Username/Password it must still contain both userid and password, and in
        /// every case the body must be a single result element with the text true.
        /// </summary>
        private void AssertSecurityOperationOfRule(string ruleURL, string securityOption = null)
        {
            using (WebResponse response = MakeGETWebRequest(ruleURL))
            {
                // The reader is created before the URL checks but read only inside the XML try
                // block.
                StreamReader reader = new StreamReader(response.GetResponseStream());
                if (securityOption == "Login")
                {
                    FrameworkUnitTestAssertion.Assert((response.ResponseUri.AbsoluteUri.IndexOf("sessionid", StringComparison.OrdinalIgnoreCase) > -1),
                        "response url should not contain sessionID");
                }
                else if (securityOption == "Username/Password")
                {
                    FrameworkUnitTestAssertion.Assert(response.ResponseUri.AbsoluteUri.IndexOf("userid", StringComparison.OrdinalIgnoreCase) > -1 && response.ResponseUri.AbsoluteUri.IndexOf("password", StringComparison.OrdinalIgnoreCase) > -1,
                        "response url should not contain userid");
                }

                XmlDocument xmlDocObject = new XmlDocument();

                try
                {
                    // Reading the XML
                    xmlDocObject.LoadXml(reader.ReadToEnd());


                    FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                    FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");

                    FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "true"), "xml is not valid and returning false value");


                }
                catch (Exception ex)
                {
                    
                    FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
                }
            }
        }

        /// <summary>
        /// An unknown rule ID must give 404 and a message quoting the ID between Element
        /// Registration and not found.
        /// </summary>
        public void TestInvalidRuleId()
        {
            string ruleID = "InvalidRule";
            string callingURL = portalBaseURL + "/?RuleId=" + ruleID + "&Action=api&outputtype=XML&TestInputData=Decisions&sessionId=" + this.currentContext.SessionValue;
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.NotFound, "This should give error as we have not provided a correct rule id");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Element Registration " + ruleID + " not found", StringComparison.OrdinalIgnoreCase) > -1),
                    "rule not found for ruleid '" + ruleID + "' is not present in the error");
            }
        }
        #endregion

        #region Truth Table Testing

        /// <summary>
        /// Truth table by ID with its inputs and the session in the query; AssertTruthTable expects
        /// Logged In.
        /// </summary>
        public void TestTruthTableAsGetById()
        {
            string callingURL = string.Format("{0}/?TruthTableId={1}&Action=api&Outputtype=xml&PWD=admin&Uname=admin@company.example&sessionId={2}", this.portalBaseURL, TEST_TRUTH_TABLE_ID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            this.AssertTruthTable(responseText);
        }

        public void TestTruthTableAsGetByPath()
        {
            // Path variant; Uname here is a different account than in the ID variant, and the same
            // Logged In answer is expected.
            string callingURL = string.Format("{0}/?TruthTablePath={1}&Action=api&outputtype=XML&PWD=admin&Uname=tester@vendor.example&sessionId={2}", this.portalBaseURL, TEST_TRUTH_TABLE_PATH, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            this.AssertTruthTable(responseText);
        }

        public void TestTruthTableAsPostByPath()
        {
            // Truth table Testing with path
            string callingURL = string.Format("{0}/?TruthTablePath={1}&Action=api&sessionId={2}", this.portalBaseURL, TEST_TRUTH_TABLE_PATH, this.currentContext.SessionValue);
            this.TruthTableTest(callingURL);
        }

        public void TestTruthTableAsPostById()
        {
            // Truth table Testing with id
            string callingURL = string.Format("{0}/?TruthTableId={1}&Action=api&sessionId={2}", this.portalBaseURL, TEST_TRUTH_TABLE_ID, this.currentContext.SessionValue);
            this.TruthTableTest(callingURL);
        }

        /// <summary>
        /// Posts outputtype, PWD and Uname as XML and expects Logged In. A WebException is accepted
        /// only as a 500 whose body names FlowInput.
        /// </summary>
        private void TruthTableTest(string truthTableURL)
        {
            Dictionary<string, string> Parameters = new Dictionary<string, string>();

            try
            {
                Parameters.Add("outputtype", "Xml");
                Parameters.Add("PWD", "admin");
                Parameters.Add("Uname", "admin@company.example");

                string responseText = MakePostRequestAndGetResponseText(truthTableURL, Parameters);
                this.AssertTruthTable(responseText);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Input parameter FlowInput is missing", StringComparison.OrdinalIgnoreCase) > -1),
                    "Input parameter FlowInput is missing is not present in the error");
            }
        }

        /// <summary>
        /// Requires the first document-level node to be result and the root text to be Logged In.
        /// Count &gt;= 1 alone would allow a declaration, but ChildNodes[0] would then be named
        /// xml, so the reply must still start with the element.
        /// </summary>
        private void AssertTruthTable(string responseStream)
        {
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Validate response XML
                xmlDocObject.LoadXml(responseStream);


                FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count >= 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning Done output path");

                FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "Logged In"), "xml is not valid and returning non-expected value");


            }
            catch (WebException wex)
            {
                // Only WebException is caught; an XmlException from LoadXml propagates to the
                // caller.
                FrameworkUnitTestAssertion.Assert(false, "Fail : Error : {0}", wex.Message);
            }
        }

        public void TestTruthTableViewAPIById()
        {
            string callingURL = string.Format("{0}/?TruthTableId={1}&Action=viewapi&sessionId={2}", this.portalBaseURL, TEST_TRUTH_TABLE_ID, this.currentContext.SessionValue);
            TestTruthTableViewAPI(callingURL);
        }

        /// <summary>
        /// Static because it only uses the static request helper; requires the view-integration
        /// wrapper.
        /// </summary>
        private static void TestTruthTableViewAPI(string truthTableURL)
        {
            string responseText = MakeGetRequestAndGetResponse(truthTableURL);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(string.Format("id=\"ViewIntegrationWrapper"), StringComparison.OrdinalIgnoreCase) > -1),
                "Fail : View integration wrapper should be rendered");
        }

        public void TestTruthTableViewAPIByPath()
        {
            string callingURL = string.Format("{0}/?TruthTablePath={1}&Action=viewapi&sessionId={2}", this.portalBaseURL, TEST_TRUTH_TABLE_PATH, this.currentContext.SessionValue);
            TestTruthTableViewAPI(callingURL);
        }

        #endregion

        #region Page Testing

        /// <summary>
        /// Opens the test page by ID in each portal type.
        /// </summary>
        public void TestPageById()
        {
            // Page Testing with id
            string callingURL = string.Format("{0}/H?PageId={1}&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertPageTest(callingURL, "HTML", TEST_PAGE_DETAILS_ID);

            callingURL = string.Format("{0}/M?PageId={1}&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertPageTest(callingURL, "Mobile", TEST_PAGE_DETAILS_ID);

            callingURL = string.Format("{0}/T?PageId={1}&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertPageTest(callingURL, "Tablet", TEST_PAGE_DETAILS_ID);
        }

        /// <summary>
        /// Fails first on any portal error page, then on the container marker, then on the token.
        /// The HTML and Tablet marker id="Page-CNT is a prefix of the mobile marker
        /// id="Page-CNT-main-mob, so a mobile page also satisfies it. ID wins over path for the
        /// key, and without either no token is read.
        /// </summary>
        private void AssertPageTest(string pageURL, string urlType, string pageId = null, string pagePath = null)
        {
            string responseText = MakeGetRequestAndGetResponse(pageURL);
            string errorDetails = Utilities.Helpers.CheckErrorPageAndGetErrorDetails(responseText);
            // errorDetails is null when no error page was recognized; otherwise it doubles as the
            // failure message.
            FrameworkUnitTestAssertion.Assert(errorDetails == null, errorDetails);

            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If page url tpe for HTML or Tablet
            string verificationString = string.Format("id=\"Page-CNT");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            if (urlType == "HTML" || urlType == "Tablet")
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open Page url :'{0}' for: {1}", pageURL, urlType);
            else
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page");
            }


            string appendString = !string.IsNullOrEmpty(pageId) ? string.Format("PageId={0}", pageId) : null;
            if (string.IsNullOrEmpty(appendString) && !string.IsNullOrEmpty(pagePath))
                appendString = string.Format("PagePath={0}", pagePath);


            if (!string.IsNullOrEmpty(appendString))
            {
                if (urlType == "HTML")
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
                }
                else if (urlType == "Mobile")
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
                }
                else
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
                }
            }
        }

        /// <summary>
        /// Chrome=Small on a page must keep the header holder under H and T.
        /// </summary>
        public void TestChromeSettingOfPage()
        {
            const string TYPE_OF_PAGE = "H";
            string tokenValue = this.ChromeSettingOfPage(TYPE_OF_PAGE);
            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ", tokenValue));

            const string TYPE_OF_PAGE_TABLET = "T";
            tokenValue = this.ChromeSettingOfPage(TYPE_OF_PAGE_TABLET);
            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
        }

        /// <summary>
        /// Returns the token for the key with &amp;Chrome=Small kept and sessionId removed; the
        /// caller checks the Force parameter.
        /// </summary>
        private string ChromeSettingOfPage(string typeOfPage)
        {
            string callingURL = string.Format("{0}/{3}?PageId={1}&Chrome=Small&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue, typeOfPage);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string matchString = "class=\"form-host-header-holder";
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(matchString, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Page header should be rendered");
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/{2}?PageId={1}&Chrome=Small", this.portalBaseURL, TEST_PAGE_DETAILS_ID, typeOfPage));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            return tokenValue;
        }

        /// <summary>
        /// Page counterpart of the flow security checks under H.
        /// </summary>
        public void TestSecurityOptionOfPageForHTML()
        {
            string authid = AccountService.Instance.GetAuthenticationId(this.currentContext);
            authid = HttpUtility.UrlEncode(authid);
            string urlType = "HTML";

            // For Security Check without any autType
            string callingURL = string.Format("{0}/H?PageId={1}&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "Login");

            callingURL = string.Format("{0}/H?PageId={1}&userID=admin@company.example&password=admin&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "UserId/Password");

            callingURL = string.Format("{0}/H?PageId={1}&authId={2}&sessionId={3}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, authid, this.currentContext.SessionValue);
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "authId", authid);
        }

        public void TestSecurityOptionOfPageForMobile()
        {
            string urlType = "Mobile";
            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // For Security Check without any autType
            string callingURL = portalBaseURL + "/M?PageId=" + TEST_PAGE_DETAILS_ID + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "Login");

            callingURL = portalBaseURL + "/M?PageId=" + TEST_PAGE_DETAILS_ID + "&userID=admin@company.example&password=admin&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "UserId/Password");

            callingURL = portalBaseURL + "/M?PageId=" + TEST_PAGE_DETAILS_ID + "&authId=" + authid + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "authId", authid);
        }

        public void TestSecurityOptionOfPageForTablet()
        {
            string urlType = "Tablet";
            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // For Security Check without any autType
            string callingURL = portalBaseURL + "/T?PageId=" + TEST_PAGE_DETAILS_ID + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "Login");

            callingURL = portalBaseURL + "/T?PageId=" + TEST_PAGE_DETAILS_ID + "&userID=admin@company.example&password=admin&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "UserId/Password");

            callingURL = portalBaseURL + "/T?PageId=" + TEST_PAGE_DETAILS_ID + "&authId=" + authid + "&sessionId=" + this.currentContext.SessionValue;
            this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, urlType, "authId", authid);
        }

        /// <summary>
        /// Same key rules as the flow and report variants, with PageId and the Page-CNT markers.
        /// </summary>
        private void AssertSecurityAssertionForPage(string pageURL, string pageId, string urlType, string securityType, string authId = null)
        {
            string responseText = MakeGetRequestAndGetResponse(pageURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If page url tpe for HTML or Tablet
            string verificationStringHtml = string.Format("id=\"Page-CNT");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            if (urlType == "HTML" || urlType == "Tablet")
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringHtml, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page");
            else
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page");
            }


            string appendString = string.Empty;

            if (!string.IsNullOrEmpty(securityType))
            {
                if (securityType == "Guest")
                {
                    appendString = "&Guest=true";
                }
                else if (securityType == "authId")
                {
                    appendString = string.Format("&authId={0}", authId);
                }
            }

            if (urlType == "HTML")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?PageId={1}{2}", this.portalBaseURL, pageId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
            }
            else if (urlType == "Mobile")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?PageId={1}{2}", this.portalBaseURL, pageId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
            }
            else if (urlType == "Tablet")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?PageId={1}{2}", this.portalBaseURL, pageId, appendString));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
        }

        /// <summary>
        /// Opens the page with ForceFormat=1; H and T also send Location=Maximized and Chrome=Off,
        /// so their keys in AssertDisplayOfPage repeat those three parameters in the same order.
        /// </summary>
        public void DisplayFormatOfPage()
        {
            // Check if Portal loading in HTML with no Chrome
            string callingURL = string.Format("{0}/H?PageId={1}&ForceFormat=1&Location=Maximized&Chrome=Off&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertDisplayOfPage(callingURL, "HTML");

            callingURL = string.Format("{0}/M?PageId={1}&ForceFormat=1&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertDisplayOfPage(callingURL, "Mobile");

            callingURL = string.Format("{0}/T?PageId={1}&ForceFormat=1&Location=Maximized&Chrome=Off&sessionId={2}", this.portalBaseURL, TEST_PAGE_DETAILS_ID, this.currentContext.SessionValue);
            this.AssertDisplayOfPage(callingURL, "Tablet");
        }

        /// <summary>
        /// Checks the container marker for the type and reads the token under a key hard-coded for
        /// TEST_PAGE_DETAILS_ID; pageURL is used only for the request.
        /// </summary>
        private void AssertDisplayOfPage(string pageURL, string urlType)
        {
            string responseText = MakeGetRequestAndGetResponse(pageURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If page url tpe for HTML or Tablet
            string verificationStringHtml = string.Format("id=\"Page-CNT");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            if (urlType == "HTML" || urlType == "Tablet")
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringHtml, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page");
            }
            else
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page");
            }


            if (urlType == "HTML")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?PageId={1}&ForceFormat=1&Location=Maximized&Chrome=Off", this.portalBaseURL, TEST_PAGE_DETAILS_ID));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
            }
            else if (urlType == "Mobile")
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?PageId={1}&ForceFormat=1", this.portalBaseURL, TEST_PAGE_DETAILS_ID));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
            }
            else
            {
                rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?PageId={1}&ForceFormat=1&Location=Maximized&Chrome=Off", this.portalBaseURL, TEST_PAGE_DETAILS_ID));
                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
        }
        #endregion

        #region Document Testing

        /// <summary>
        /// Downloads the document by ID with the session.
        /// </summary>
        public void TestDocumentById()
        {
            // Document Testing with id
            string callingURL = string.Format("{0}/?DocumentId={1}&Action=api&sessionId={2}", this.portalBaseURL, DOCUMENT_ID, this.currentContext.SessionValue);
            this.AssertDocument(callingURL);
        }

        /// <summary>
        /// Downloads a document that does not exist and expects a 500. The checks run only when
        /// DownloadFile throws; WebClient raises a WebException for an error status.
        /// </summary>
        public void TestInvalidDocument()
        {
            // Document Testing with invalid id
            string callingURL = string.Format("{0}/?DocumentId={1}&Action=api&sessionId={2}", this.portalBaseURL, "Invalid+Document", this.currentContext.SessionValue);

            // Download file to testing download location ( temp folder)
            string localpath = Path.GetTempPath() + "\\TestDocument.docx";
            WebClient client = new WebClient();
            try
            {
                client.DownloadFile(callingURL, localpath);
            }
            catch (WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");
                // The text matched is the standard WebException message for a 500 reply.
                FrameworkUnitTestAssertion.Assert(ex.Message.IndexOf(@"The remote server returned an error: (500) Internal Server Error.", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Error : {0}", ex.Message);
            }
        }

        /// <summary>
        /// Downloads the same document with session only, with user ID and password, and with an
        /// encoded authId; each call must finish without an exception.
        /// </summary>
        public void TestSecurityOptionForDocument()
        {
            // Document Secuity for different type of authentication

            string authid = AccountService.Instance.GetAuthenticationId(currentContext);
            authid = HttpUtility.UrlEncode(authid);

            // Document Testing without any authId
            string callingURL = string.Format("{0}/?DocumentId={1}&Action=api&sessionId={2}", this.portalBaseURL, DOCUMENT_ID, this.currentContext.SessionValue);
            this.AssertDocument(callingURL);

            // Document Testing with user id and password
            callingURL = string.Format("{0}/?DocumentId={1}&Action=api&userID=admin@company.example&password=admin&sessionId={2}", this.portalBaseURL, DOCUMENT_ID, this.currentContext.SessionValue);
            this.AssertDocument(callingURL);

            // Document Testing with authId
            callingURL = string.Format("{0}/?DocumentId={1}&Action=api&authId={2}&sessionId={3}", this.portalBaseURL, DOCUMENT_ID, authid, this.currentContext.SessionValue);
            this.AssertDocument(callingURL);
        }

        /// <summary>
        /// Downloads into a fixed temp-folder name and deletes it in finally. Failure is signalled
        /// only by an exception, which the catch turns into a failed assertion with its message;
        /// the Assert(true) runs when the file exists.
        /// </summary>
        private void AssertDocument(string documentURL)
        {
            string localpath = Path.GetTempPath() + "\\TestDocument.docx";
            try
            {
                WebClient client = new WebClient();
                client.DownloadFile(documentURL, localpath);

                if (File.Exists(localpath))
                {
                    FrameworkUnitTestAssertion.Assert(true, "Fail: Expected file : {0} not downloaded.", localpath);
                }
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "Error : {0}", ex.Message);
            }
            finally
            {
                // Delete downloaded file
                if (File.Exists(localpath))
                    File.Delete(localpath);
            }
        }

        #endregion

        #region Portal Setting for guest Account

        /// <summary>
        /// Turns on guest access, activates and stores the guest account, grants a new group
        /// UseSpan on four folders and adds the guest account to it, then opens a flow, a page, a
        /// report and a document with Guest=true and no session. The finally block deletes the
        /// group and restores the guest account and portal setting to the values captured at setup.
        /// </summary>
        public void TestGuestSetting()
        {
            // To Enable the Guest Account
            SavePortalSettingsForGuestAccount(true);

            // Make Guest Account Active
            guestAccount.IsActive = true;
            // Stored before any guest request below is sent.
            new ORM<Account>().Store(guestAccount);

            // Create Group with folder permission
            Group group = WebElementHelper.CreateNewGroup("Group", "MY__DESIGNS__FOLDER__ID", null, null);
            AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), "GUEST ACCOUNT", new string[] { group.GroupId });

            // Set Folder Permission
            Utilities.Helpers.SetFolderPermissionByGroup(group.GroupId, "99f95bbf-3ffe-11e4-bee4-902b3460db21", FolderPermission.UseSpan);

            //Folder ID 89833005-3ffe-11e4-bee4-902b3460db21 Root System Folder
            Utilities.Helpers.SetFolderPermissionByGroup(group.GroupId, "89833005-3ffe-11e4-bee4-902b3460db21", FolderPermission.UseSpan);

            //Admin Folder.
            Utilities.Helpers.SetFolderPermissionByGroup(group.GroupId, "882d54e6-6f12-11e4-9010-bbe00278d969", FolderPermission.UseSpan);

            Utilities.Helpers.SetFolderPermissionByGroup(group.GroupId, "8825e4d1-603b-11e4-843d-902b34b816c8", FolderPermission.UseSpan);

            try
            {
                // With Guest Account execute the flow
                string callingURL = string.Format("{0}/H?FlowId={1}&Guest=true", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID);
                // The Guest security type makes the key end in &Guest=true, matching these URLs
                // exactly since they carry no sessionId.
                this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, "HTML", "Guest");

                callingURL = string.Format("{0}/M?FlowId={1}&Guest=true", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID);
                this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, "Mobile", "Guest");

                callingURL = string.Format("{0}/T?FlowId={1}&Guest=true", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID);
                this.AssertSecurityAssertion(callingURL, TEST_CATCH_OUTCOME_FLOWID, "Tablet", "Guest");

                // With Guest Account execute the Page
                callingURL = string.Format("{0}/H?PageId={1}&Guest=true", this.portalBaseURL, TEST_PAGE_DETAILS_ID);
                this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, "HTML", "Guest");

                callingURL = string.Format("{0}/M?PageId={1}&Guest=true", this.portalBaseURL, TEST_PAGE_DETAILS_ID);
                this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, "Mobile", "Guest");

                callingURL = string.Format("{0}/T?PageId={1}&Guest=true", this.portalBaseURL, TEST_PAGE_DETAILS_ID);
                this.AssertSecurityAssertionForPage(callingURL, TEST_PAGE_DETAILS_ID, "Tablet", "Guest");

                // With Guest Account execute the report
                callingURL = string.Format("{0}/H?ReportId={1}&Guest=true", this.portalBaseURL, MOVIE_REPORT_ID);
                this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, "HTML", "Guest");

                callingURL = string.Format("{0}/M?ReportId={1}&Guest=true", this.portalBaseURL, MOVIE_REPORT_ID);
                this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, "Mobile", "Guest");

                callingURL = string.Format("{0}/T?ReportId={1}&Guest=true", this.portalBaseURL, MOVIE_REPORT_ID);
                this.AssertSecurityAssertionOfReport(callingURL, MOVIE_REPORT_ID, "Tablet", "Guest");

                // To Check whether the document is working
                callingURL = string.Format("{0}/?DocumentId={1}&Guest=true", portalBaseURL, DOCUMENT_ID);
                // AssertDocument has no key to check; the download only has to finish without an
                // exception.
                this.AssertDocument(callingURL);
            }
            finally
            {
                // Remove Newly Created group
                new ORM<Group>().Delete(group, true);

                // To Change the Guest Account to Inactive
                this.guestAccount.IsActive = this.isGuestActive;
                // Stored again so the IsActive captured in setup is saved, not only set on the
                // object.
                new ORM<Account>().Store(this.guestAccount);

                // To Disable the Guest Account
                this.SavePortalSettingsForGuestAccount(this.isGuestEnabled);
            }
        }

        /// <summary>
        /// Loads the portal settings, sets EnableGuestAccount and then calls SaveSettings; the flag
        /// has to be set before the save call.
        /// </summary>
        private void SavePortalSettingsForGuestAccount(bool isEnable)
        {
            // To Enable the Guest Account
            PortalSettings settings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
            settings.EnableGuestAccount = isEnable;

            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        #endregion

        #region Element Registration Handler Testing

        /// <summary>
        /// Calls the element registration handler for a flow twice: without timespan the body must
        /// carry the timespan error, and with a random timespan the Content-Disposition header must
        /// contain the flow ID with braces and dashes removed, a dot, and that timespan.
        /// </summary>
        public void TestTimeSpanForElementRegistrationHandler()
        {
            // For Failure, create a element registration handler URL without generating timespan
            string callingURL = string.Format("{0}/Handlers/ElementRegistrationHandler.ashx?id={1}&sessionId={2}", this.portalBaseURL, TEST_CATCH_OUTCOME_FLOWID, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            string errorInfo = Utilities.Helpers.CheckErrorPageAndGetErrorDetails(responseText);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(@"TIMESPAN PARAM IS NOT PASSED CORRECTLY, WHICH WILL NOT LOAD THE DATA", StringComparison.OrdinalIgnoreCase) > -1),
                    errorInfo ?? "TIMESPAN PARAM IS NOT PASSED CORRECTLY, WHICH WILL NOT LOAD THE DATA is not present in the error");

            // For Success, create a element registration handler URL with generated timespan for specific flow
            string timespanValue = new Random().Next(500000).ToString();
            // Random.Next(500000) yields 0 to 499999; the value is kept so the header can be
            // searched for it.
            callingURL = callingURL + "&timespan=" + timespanValue;

            try
            {
                using (WebResponse response = MakeGETWebRequest(callingURL))
                {
                    // For an ID 1a2b-3c4d and timespan 4217 the searched text is 1a2b3c4d.4217.
                    // IndexOf must be greater than 0, so a match at the very start of the header
                    // does not count.
                    FrameworkUnitTestAssertion.Assert((response.Headers["content-disposition"] != null) &&
                                                      response.Headers["content-disposition"].IndexOf(string.Format("{0}.{1}", TEST_CATCH_OUTCOME_FLOWID.Replace("{", "").Replace("}", "").Replace("-", ""), timespanValue), StringComparison.CurrentCultureIgnoreCase) > 0,
                                                      "Element registration handler has not returned the expected output");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including an error status from the handler, fails with its
                // message.
                FrameworkUnitTestAssertion.Assert(false, ex.Message);
            }
        }
        #endregion

        #region Portal Url Testing

        /// <summary>
        /// Opens the change-password view for the current account's email and expects its
        /// login-form class pair.
        /// </summary>
        public void ChangePasswordTest()
        {
            string emailAddress = this.currentContext.GetAccount().EmailAddress;
            string callingURL = string.Format("{0}/?ChangePassword=true&UserEmail={1}&sessionId={2}", this.portalBaseURL, emailAddress, this.currentContext.SessionValue);
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            FrameworkUnitTestAssertion.Assert((responseText.IndexOf(string.Format("class=\"login_form password_new_form"), StringComparison.OrdinalIgnoreCase) > -1),
                "ChangePassword page should rendered.");
        }

        /// <summary>
        /// After redirects the final URL must no longer contain sessionid in any case.
        /// </summary>
        public void TestUrlWithSessionID()
        {
            string callingURL = string.Format("{0}?sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue);
            using (WebResponse response = MakeGETWebRequest(callingURL))
            {
                FrameworkUnitTestAssertion.Assert(response.ResponseUri.AbsoluteUri.IndexOf("sessionid", StringComparison.OrdinalIgnoreCase) == -1,
                    "response url should not contain sessionID");
            }
        }

        /// <summary>
        /// Same for credentials in the query: neither userid nor password may remain in the final
        /// URL.
        /// </summary>
        public void TestUrlWithUserIdAndPwd()
        {
            string callingURL = string.Format("{0}?userID=admin@company.example&password=admin", this.portalBaseURL);
            using (WebResponse response = MakeGETWebRequest(callingURL))
            {
                FrameworkUnitTestAssertion.Assert(response.ResponseUri.AbsoluteUri.IndexOf("userid", StringComparison.OrdinalIgnoreCase) == -1 && response.ResponseUri.AbsoluteUri.IndexOf("password", StringComparison.OrdinalIgnoreCase) == -1,
                    "response url should not contain userid");
            }
        }

        /// <summary>
        /// Makes sure a named session exists, then checks that the final URL keeps the value both
        /// when it arrives as sessionID=NS-ADMIN_NAMED_SESSION_FOR_TEST and when it arrives as
        /// NamedSession=NS-ADMIN_NAMED_SESSION_FOR_TEST.
        /// </summary>
        public void TestUrlWithNamedSessionID()
        {
            const string NAMED_SESSION_NAME = "ADMIN_NAMED_SESSION_FOR_TEST";
            const string NAMED_SESSION_PREFIX = "NS-";

            // Create the named session for the admin account if it does not exist yet
            NamedSession[] namedSessions = Folder.GetEntitiesInFolder<NamedSession>("NAMED_SESSION_FOLDER_ID");
            // The lookup by name keeps repeated runs from storing duplicates; the session is not
            // deleted afterwards.
            if (!namedSessions.Any(ns => ns.SessionName == NAMED_SESSION_NAME))
            {
                NamedSession namedSession = new NamedSession();
                namedSession.SessionName = NAMED_SESSION_NAME;
                namedSession.ForAccountId = "ADMINISTRATOR ACCOUNT";
                new ORM<NamedSession>().Store(namedSession);
            }

            // The NS- prefix and the session name are joined without a separator.
            string callingURL = string.Format("{0}?sessionID={1}{2}", this.portalBaseURL, NAMED_SESSION_PREFIX, NAMED_SESSION_NAME);
            using (WebResponse response = MakeGETWebRequest(callingURL))
            {
                FrameworkUnitTestAssertion.Assert((response.ResponseUri.AbsoluteUri.IndexOf("sessionid", StringComparison.OrdinalIgnoreCase) > -1),
                    "Response Url should retain the Named Session ID");
            }

            callingURL = string.Format("{0}?NamedSession={1}{2}", this.portalBaseURL, NAMED_SESSION_PREFIX, NAMED_SESSION_NAME);
            using (WebResponse response = MakeGETWebRequest(callingURL))
            {
                FrameworkUnitTestAssertion.Assert((response.ResponseUri.AbsoluteUri.IndexOf("NamedSession", StringComparison.OrdinalIgnoreCase) > -1),
                    "Response Url should retain the Named Session ID");
            }
        }

        /// <summary>
        /// Same as the H part of TestPortalWithFolderID.
        /// </summary>
        public void TestHtmlPortalWithFolderID()
        {
            string callingUrl = string.Format("{0}/H?folderid={2}&sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue, FOLDER_ID_TO_TEST);
            ExecuteGetWebRequestWithNoResponse(callingUrl);
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?folderid={1}", this.portalBaseURL, FOLDER_ID_TO_TEST));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
        }

        /// <summary>
        /// No portal segment is given; the user agent Mobile is sent instead, and the token for
        /// portalBaseURL + "/?folderid=SYSTEM+FOLDER" must contain ForceMobile.
        /// </summary>
        public void TestPortalWithMobileUserAgent()
        {
            string callingUrl = string.Format("{0}/?folderid={2}&sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue, FOLDER_ID_TO_TEST);
            ExecuteGetWebRequestWithNoResponse(callingUrl, "Mobile");
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/?folderid={1}", this.portalBaseURL, FOLDER_ID_TO_TEST));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
        }

        /// <summary>
        /// Same with the user agent Ipad, expecting ForceTablet.
        /// </summary>
        public void TestPortalWithIpadUserAgent()
        {
            string callingUrl = string.Format("{0}/?folderid={2}&sessionID={1}", this.portalBaseURL, this.currentContext.SessionValue, FOLDER_ID_TO_TEST);
            ExecuteGetWebRequestWithNoResponse(callingUrl, "Ipad");
            string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/?folderid={1}", this.portalBaseURL, FOLDER_ID_TO_TEST));
            string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
            FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
        }

        /// <summary>
        /// Each of the four spellings is requested and keyed on its own, so for m/ the key is
        /// portalBaseURL + "/m/_REWRITE_PATH".
        /// </summary>
        public void TestMobilePortal()
        {
            // Mobile portal with and without trailing slash, in upper and lower case
            foreach (string portalPath in new string[] { "M", "M/", "m", "m/" })
            {
                string callingUrl = string.Format("{0}/{1}?sessionID={2}", this.portalBaseURL, portalPath, this.currentContext.SessionValue);
                ExecuteGetWebRequestWithNoResponse(callingUrl);
                string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/{1}", this.portalBaseURL, portalPath));
                string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
                FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
            }
        }

        /// <summary>
        /// Tablet counterpart; only the uppercase T without slash gets an explicit null check
        /// before Contains.
        /// </summary>
        public void TestTabletPortal()
        {
            // Tablet portal with and without trailing slash, in upper and lower case
            foreach (string portalPath in new string[] { "T", "T/", "t", "t/" })
            {
                string callingUrl = string.Format("{0}/{1}?sessionID={2}", this.portalBaseURL, portalPath, this.currentContext.SessionValue);
                ExecuteGetWebRequestWithNoResponse(callingUrl);
                string rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/{1}", this.portalBaseURL, portalPath));
                string tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);
                if (portalPath == "T")
                    FrameworkUnitTestAssertion.AssertNotNull(tokenValue, "no rewrite url");
                FrameworkUnitTestAssertion.Assert(tokenValue.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
        }

        /// <summary>
        /// Calls an MVC action with the session; after redirects the final URL must equal the
        /// action URL without the query, compared ignoring case, and the body must contain
        /// portalBaseURL.
        /// </summary>
        public void TestMVCActionCall()
        {
            string actionURL = this.portalBaseURL + "/Action/GetBaseUriWithInstanceName";
            string callingURL = actionURL + "?sessionID=" + this.currentContext.SessionValue;
            using (WebResponse response = MakeGETWebRequest(callingURL))
            {
                FrameworkUnitTestAssertion.Assert(response.ResponseUri.AbsoluteUri.Equals(actionURL, StringComparison.OrdinalIgnoreCase), string.Format("response url should be {0} ", actionURL));
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string responseText = reader.ReadToEnd();
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(this.portalBaseURL, StringComparison.OrdinalIgnoreCase) > -1), "response should contain baseURL ");
            }
        }

        #endregion

        #region Special Character Testing

        /// <summary>
        /// Verifies the Flow Portal URLs with Id or Path as NULL and Special Symbol
        /// </summary>
        public void NegativeTestingFlowWithSpecialSymbolAndNull()
        {
            // Opens a flow whose name has special characters by ID and by encoded path under H, M
            // and T, and FlowId=null and FlowPath=null under H. A WebException escaping any step
            // hands the error body to AssertAlways.
            try
            {
                // Flow Testing With Flow Id containing special characters.
                String callingURl = TestFlowIdWithSpecialSymbolAndNull("H");
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl, "HTML", SPECIAL_CHARACTER_FLOW_ID, "ForceHTML", "SpecialSymbol");

                String callingURl2 = TestFlowIdWithSpecialSymbolAndNull("M");
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl2, "Mobile", SPECIAL_CHARACTER_FLOW_ID, "ForceMobile", "SpecialSymbol");

                String callingURl3 = TestFlowIdWithSpecialSymbolAndNull("T");
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl3, "Tablet", SPECIAL_CHARACTER_FLOW_ID, "ForceTablet", "SpecialSymbol");

                // Flow testing with FLOW ID as NULL 
                String callingURl7 = string.Format("{0}/H?FlowId=null&sessionId={1}", this.portalBaseURL, this.currentContext.SessionValue);
                // No force parameter or marker is passed, so the helper only looks for the
                // not-found text; SPECIAL_CHARACTER_FLOW_ID here just selects the ID wording.
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl7, "HTML", SPECIAL_CHARACTER_FLOW_ID);

                // Flow Testing with Flow Path containing special characters.
                String callingURl4 = TestFlowPathWithSpecialSymbolAndNull("H");
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl4, "HTML", SPECIAL_CHARACTER_FLOW_PATH, "ForceHTML", "SpecialSymbol");

                String callingURl5 = TestFlowPathWithSpecialSymbolAndNull("M");
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl5, "Mobile", SPECIAL_CHARACTER_FLOW_PATH, "ForceMobile", "SpecialSymbol");

                String callingURl6 = TestFlowPathWithSpecialSymbolAndNull("T");
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl6, "Tablet", SPECIAL_CHARACTER_FLOW_PATH, "ForceTablet", "SpecialSymbol");

                // Flow testing with Flow Path as NULL
                String callingURl8 = portalBaseURL + "/H?FlowPath=null&sessionId=" + this.currentContext.SessionValue;
                // Passing the path constant selects the FlowPath wording of the not-found message.
                this.NegativeAssertFlowForSpecialSymbolAndNull(callingURl8, "HTML", SPECIAL_CHARACTER_FLOW_PATH);
            }
            catch (WebException wex)
            {
                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.AssertAlways(responseText);
            }
        }

        /// <summary>
        /// Only builds the URL; the request is made by the assertion helper.
        /// </summary>
        private String TestFlowIdWithSpecialSymbolAndNull(String typeOfPortal)
        {
            // FlowId with special Characters.
            String callingURL = string.Format("{0}/{3}?FlowId={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_FLOW_ID, this.currentContext.SessionValue, typeOfPortal);
            return callingURL;
        }

        private String TestFlowPathWithSpecialSymbolAndNull(String typeOfPortal)
        {
            // FlowPath with special characters
            String callingURL = string.Format("{0}/{3}?FlowPath={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_FLOW_PATH, this.currentContext.SessionValue,typeOfPortal);
            return callingURL;
        }

        /// <summary>
        /// Fetches the URL, then checks either rendering and the token or a not-found message. A
        /// non-null parameter selects rendering; the key then uses FlowId when flowIdOrPath equals
        /// SPECIAL_CHARACTER_FLOW_ID and FlowPath otherwise, e.g. portalBaseURL + "/T?FlowPath=" +
        /// SPECIAL_CHARACTER_FLOW_PATH + "_REWRITE_PATH". With parameter null, the same ID
        /// comparison picks between the two not-found texts.
        /// </summary>
        private void NegativeAssertFlowForSpecialSymbolAndNull(string flowURL, string urlType, string flowIdOrPath, string forceParameter = null, string parameter = null)
        {
            string responseText = MakeGetRequestAndGetResponse(flowURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            if (parameter != null)
            {
                string param = "FlowPath";
                if (flowIdOrPath == SPECIAL_CHARACTER_FLOW_ID)
                    param = "FlowId";

                if (urlType.Equals("HTML"))
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}={2}", this.portalBaseURL, param, flowIdOrPath));
                else if (urlType.Equals("Mobile"))
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}={2}", this.portalBaseURL, param, flowIdOrPath));
                else
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}={2}", this.portalBaseURL, param, flowIdOrPath));
            }

            if (parameter != null)
            {
                // To check whether flow is in broswer or not 
                Regex matchString = new Regex("div id=\"formSurface_");

                Match match = matchString.Match(responseText);

                string matchString2 = match.Groups[0].ToString();
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(matchString2), "Fail : Respected flowID page should rendered.");

                tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                // The failure text names ForceTablet whichever force parameter was expected.
                FrameworkUnitTestAssertion.Assert(forceParameter != null && (tokenValue.Contains(forceParameter)), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
            }
            else if (flowIdOrPath == SPECIAL_CHARACTER_FLOW_ID)
            {
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("[BUSINESSRULE] FLOW NOT FOUND NULL", StringComparison.OrdinalIgnoreCase) > -1, "Fail : [BUSINESSRULE] FLOW NOT FOUND NULL.");
            }
            else
            {
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("FLOW NOT FOUND WITH FLOWPATH 'NULL'", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should return 'FLOW NOT FOUND WITH FLOWPATH 'NULL''.");
            }
        }

        /// <summary>
        /// Verifies the Report Portal URLs with Id or Path that have Special Characters in Report Name and Session ID as NULL 
        /// </summary>
        public void NegativeTestRunReportById()
        {
            //Started the extensive testing of report portal urls using ReportId
            string callingURLHtml = RunReportByIdTest("H");
            NegativeTestReportAssertion(callingURLHtml, "HTML", SPECIAL_CHARACTER_REPORT_ID);

            string callingURLMobile = RunReportByIdTest("M");
            NegativeTestReportAssertion(callingURLMobile, "Mobile", SPECIAL_CHARACTER_REPORT_ID);

            string callingURLTablet = RunReportByIdTest("T");
            NegativeTestReportAssertion(callingURLTablet, "Tablet", SPECIAL_CHARACTER_REPORT_ID);
        }

        /// <summary>
        /// Builds the special-character report URL for one portal segment without requesting it.
        /// </summary>
        private String RunReportByIdTest(String typeOfPortal)
        {
            String callingURL = string.Format("{0}/{3}?ReportId={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_REPORT_ID, this.currentContext.SessionValue, typeOfPortal);
            return callingURL;
        }


        /// <summary>
        /// Verifies the Report Run by Id with Invalid Session ID
        /// </summary>
        public void NegativeTestRunReportByIDWithInvalidSessionID()
        {
            // Report testing with ID with invalid session id
            string callingURLHtml = string.Format("{0}/H?ReportId={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_REPORT_ID, "DummySession");
            // With an unknown session value the reply must show the login error text.
            string responseText = MakeGetRequestAndGetResponse(callingURLHtml);
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("Invalid Username or Password", StringComparison.OrdinalIgnoreCase) > -1, "Invalid sessionid should redirect to login page.");
        }

        /// <summary>
        /// Verifies the Report Portal URLs that Runs by Path that has Report Name with Special Character and Session ID as null 
        /// </summary>
        public void NegativeTestRunReportByReportPath()
        {
            // Report testing with Path
            String callingURLHtml = RunReportByReportPathTest("H");
            NegativeTestReportAssertion(callingURLHtml, "HTML", null, SPECIAL_CHARACTER_REPORT_PATH);

            String callingURLMobile = RunReportByReportPathTest("M");
            NegativeTestReportAssertion(callingURLMobile, "Mobile", null, SPECIAL_CHARACTER_REPORT_PATH);

            String callingURLTablet = RunReportByReportPathTest("T");
            NegativeTestReportAssertion(callingURLTablet, "Tablet", null, SPECIAL_CHARACTER_REPORT_PATH);
        }

        /// <summary>
        /// Path counterpart of RunReportByIdTest; the encoded path is inserted as-is.
        /// </summary>
        private String RunReportByReportPathTest(String typeOfPortal)
        {
            String callingURL = string.Format("{0}/{3}?ReportPath={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_REPORT_PATH, this.currentContext.SessionValue,typeOfPortal);
            return callingURL;
        }

        /// <summary>
        /// Verifies the Report Portal URLs that Runs by Path with Invalid Session ID
        /// </summary>
        public void NegativeTestRunReportByPathWithInvalidSessionID()
        {
            // Report testing with Path with invalid session id
            string callingURLHtml = string.Format("{0}/H?ReportPath={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_REPORT_PATH, "DummySession");
            string responseText = MakeGetRequestAndGetResponse(callingURLHtml);
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("Invalid Username or Password", StringComparison.OrdinalIgnoreCase) > -1, "Invalid sessionid should redirect to login page.");
        }

        /// <summary>
        /// Same checks as TestReportAssertion unless the URL contains DummySession in any case;
        /// then the markup and token checks are skipped and only the security-exception text is
        /// required.
        /// </summary>
        private void NegativeTestReportAssertion(string reportURL, string urlType, string reportId = null, string reportPath = null)
        {
            string responseText;
            responseText = MakeGetRequestAndGetResponse(reportURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // To Check Whether Report Is rendered or not for HTML/Moblie/Tablet
            string verificationStringHtml = string.Format("id=\"handlerHolder\"");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            // The DummySession test on the URL repeats in each branch so that an invalid-session
            // URL never reaches a marker or token check.
            if ((urlType.Equals("HTML") || urlType.Equals("Tablet")) && !(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringHtml, StringComparison.OrdinalIgnoreCase) > -1), "Fail : respected report should be rendered");
            }
            else if (!(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : respected report should be rendered");
            }
            string appendString = !string.IsNullOrEmpty(reportId) ? string.Format("ReportId={0}", reportId) : null;
            if (string.IsNullOrEmpty(appendString) && !string.IsNullOrEmpty(reportPath))
                appendString = string.Format("ReportPath={0}", reportPath);

            if (!string.IsNullOrEmpty(appendString))
            {
                if (reportURL.Contains("H") && urlType == "HTML" && !(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
                }
                else if (reportURL.Contains("M") && urlType == "Mobile" && !(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
                }
                else if (!(reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
                }
            }
            if (reportURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1)
            {
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("[SECURITYEXCEPTION] USERCONTEXT CANNOT BE NULL", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should give security exception.");
            }
        }

        /// <summary>
        /// Verifies the page with special character, in page portal URL
        /// <code>{URL}/H?PageID={SpecialCharacterID}&sessionID={SessionID}</code>
        /// </summary>
        public void NegativeTestViewPageWithSpecialSymbolInPageName()
        {
            // Opens the special-character page by ID under each segment.
            String callingURL = ViewPageWithSpecialSymbolInPageNameTest("H");
            NegativeAssertPageTest(callingURL, "HTML", SPECIAL_CHARACTER_PAGE_ID);

            String callingURL2 = ViewPageWithSpecialSymbolInPageNameTest("M");
            NegativeAssertPageTest(callingURL2, "Mobile", SPECIAL_CHARACTER_PAGE_ID);

            String callingURL3 = ViewPageWithSpecialSymbolInPageNameTest("T");
            NegativeAssertPageTest(callingURL3, "Tablet", SPECIAL_CHARACTER_PAGE_ID);
        }

        private String ViewPageWithSpecialSymbolInPageNameTest(String typeOfUrl)
        {
            String callingURL = string.Format("{0}/{3}?PageId={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_PAGE_ID, this.currentContext.SessionValue, typeOfUrl);
            return callingURL;
        }


        /// <summary>
        /// Verifies the page with special character and invalid session ID URL: {URL}/H?PageID={SpecialCharacterID} &sessionID={Invalid_SessionID}
        /// </summary>
        public void NegativeTestViewPageWithSpecialSymbolInPageNameAndInvalidSession()
        {
            // Page Testing With Special Character Page and Invalid Session Id
            string callingURL = string.Format("{0}/H?PageId={1}&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_PAGE_ID, "DummySession");
            // An invalid session on that page must lead to the login error text.
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            FrameworkUnitTestAssertion.Assert(responseText.IndexOf("Invalid Username or Password", StringComparison.OrdinalIgnoreCase) > -1, "Invalid sessionid should redirect to login page.");
        }


        /// <summary>
        /// Page counterpart of NegativeTestReportAssertion: DummySession in the URL replaces the
        /// marker and token checks with the security-exception text.
        /// </summary>
        private void NegativeAssertPageTest(string pageURL, string urlType, string pageId = null, string pagePath = null)
        {
            string responseText = MakeGetRequestAndGetResponse(pageURL);
            string rewrite_token = string.Empty;
            string tokenValue = string.Empty;

            // If page url tpe for HTML or Tablet
            string verificationStringHtml = string.Format("id=\"Page-CNT");
            string verificationStringMoblie = string.Format("id=\"Page-CNT-main-mob");
            if ((urlType == "HTML" || urlType == "Tablet") && !(pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringHtml, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page for {0}", urlType);
            else if (!(pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
            {
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf(verificationStringMoblie, StringComparison.OrdinalIgnoreCase) > -1), "Fail : Unable to open test page");
            }

            string appendString = !string.IsNullOrEmpty(pageId) ? string.Format("PageId={0}", pageId) : null;
            if (string.IsNullOrEmpty(appendString) && !string.IsNullOrEmpty(pagePath))
                appendString = string.Format("PagePath={0}", pagePath);

            if (!string.IsNullOrEmpty(appendString) && !(pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1))
            {
                if (urlType == "HTML")
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/H?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceHTML")), string.Format("'{0}', should contain ForceHTML param ", tokenValue));
                }
                else if (urlType == "Mobile")
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/M?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceMobile")), string.Format("'{0}', should contain ForceMobile param ", tokenValue));
                }
                else
                {
                    rewrite_token = string.Format("{0}_REWRITE_PATH", string.Format("{0}/T?{1}", this.portalBaseURL, appendString));
                    tokenValue = UnitTestController.GetTokenValue(this.testContextID, rewrite_token);

                    FrameworkUnitTestAssertion.Assert((tokenValue != null && tokenValue.Contains("ForceTablet")), string.Format("'{0}', should contain ForceTablet param ", tokenValue));
                }
            }
            if (pageURL.IndexOf("DummySession", StringComparison.OrdinalIgnoreCase) > -1)
            {
                FrameworkUnitTestAssertion.Assert(responseText.IndexOf("[SECURITYEXCEPTION] USERCONTEXT CANNOT BE NULL", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Should give security exception.");
            }
        }

        /// <summary>
        /// Verifies the RuleID with Rule Name Special special Character URL: 
        /// {URL}sessionId={SessionID}
        /// </summary>
        public void NegativeTestRuleIDBySpecialSymbol()
        {
            // Rule Testing with ruleid with GET method
            string callingURL = string.Format("{0}?RuleId={1}&Action=api&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_RULE_ID, this.currentContext.SessionValue);
            // Same three GET steps as the rule-by-ID check, against a rule that needs Uname and
            // PWD.
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.BadRequest, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1),
                    "outputType is missing, and error is incorrect");
            }

            callingURL = string.Format("{0}?RuleId={1}&Action=api&sessionId={2}&outputtype=XML", this.portalBaseURL, SPECIAL_CHARACTER_RULE_ID, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd();
                // Either input may be reported as missing, so either message passes.
                FrameworkUnitTestAssertion.Assert(((responseText.IndexOf("Input parameter \"Uname\" is missing", StringComparison.OrdinalIgnoreCase) > -1) || (responseText.IndexOf("Input parameter \"PWD\" is missing", StringComparison.OrdinalIgnoreCase) > -1)),
                    "Fail : '{0}'", responseText);
            }

            callingURL = string.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&PWD=admin&Uname=admin@company.example&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_RULE_ID, this.currentContext.SessionValue);
            string responseXML = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Reading the XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");

                FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "true"), "xml is not valid and returning false value");


            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }

        /// <summary>
        /// Verifies the rule path with Rule Name Special character URL: 
        /// {URL}?RULEPath={Path}&sessionId={SessionID}
        /// </summary>
        public void NegativeTestRulePathBySpecialSymbol()
        {
            // Rule Testing with RulePath with GET method
            WebResponse response = null;
            // Path variant of the special-character rule sequence.
            string callingURL = string.Format("{0}?RulePath={1}&Action=api&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_RULE_PATH, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.BadRequest, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Either outputtype is not specified or incorrect outputtype is specified", StringComparison.OrdinalIgnoreCase) > -1),
                    "outputType is missing, and error is incorrect");
            }

            callingURL = string.Format("{0}?RulePath={1}&Action=api&sessionId={2}&outputtype=XML", this.portalBaseURL, SPECIAL_CHARACTER_RULE_PATH, this.currentContext.SessionValue);
            try
            {
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                FrameworkUnitTestAssertion.Assert(((responseText.IndexOf("Input parameter \"Uname\" is missing", StringComparison.OrdinalIgnoreCase) > -1) || (responseText.IndexOf("Input parameter \"PWD\" is missing", StringComparison.OrdinalIgnoreCase) > -1)),
                    "Fail : '{0}'", responseText);
            }

            callingURL = string.Format("{0}/?RulePath={1}&Action=api&outputtype=XML&PWD=admin&Uname=admin@company.example&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_RULE_PATH, this.currentContext.SessionValue);
            string responseXML = MakeGetRequestAndGetResponse(callingURL);
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Reading the XML
                xmlDocObject.LoadXml(responseXML);


                FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count == 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");

                FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "true"), "xml is not valid and returning false value");


            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + ex);
            }
        }


        /// <summary>
        /// Verifies the Rule Testing With Invalid Session URL(with specialCharaterRuleID & Rulepath)
        /// </summary>
        public void NegativeTestRuleByInvalidSession()
        {
            // Rule Testing with ruleid with GET method
            string callingURL = string.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&Username=admin@company.example&Password=admin&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_RULE_ID, "DummySession");
            // Rule by ID and by path with an unknown session value; the expected result is a 500.
            this.NegativeAssertRuleAndTruthTableForInvalidSession(callingURL);

            // Rule Testing with rulepath with GET method
            callingURL = string.Format("{0}/?RulePath={1}&Action=api&outputtype=XML&Username=admin@company.example&Password=admin&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_RULE_PATH, "DummySession");
            this.NegativeAssertRuleAndTruthTableForInvalidSession(callingURL);
        }

        /// <summary>
        /// Only the status is checked, and only when the GET throws.
        /// </summary>
        private void NegativeAssertRuleAndTruthTableForInvalidSession(string ruleURL)
        {
            string responseText = string.Empty;
            try
            {
                ExecuteGetWebRequestWithNoResponse(ruleURL);
            }
            catch (WebException ex)
            {
                string responseTxt = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError, "Error: '{0}'", ex.Message);
            }
        }

        /// <summary>
        /// Verifies the Truth Table with special name and Get Method: {URL}/?TruthTableID={SpecialCharacterID}&Action=api&Outputtype=xml&InputUName={UserName}&InputPWD={Password}&sessionId={SessionID}
        /// </summary>
        public void NegativeTestingTruthTableAsGetWithSpecialSymbol()
        {
            // Truth Table Testing with id
            string callingURL = string.Format("{0}/?TruthTableId={1}&Action=api&Outputtype=xml&InputUName=admin@company.example&InputPWD=admin&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_TRUTH_TABLE_ID, this.currentContext.SessionValue);
            // Truth table with special characters by ID and path, expecting the text Passed; a
            // third call with TruthTableId=null must give a 500 with the not-found message.
            string responseText = MakeGetRequestAndGetResponse(callingURL);
            NegativeAssertTruthTable(responseText);


            // Truth Table Testing with path
            callingURL = string.Format("{0}/?TruthTablePath={1}&Action=api&Outputtype=xml&InputUName=admin@company.example&InputPWD=admin&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_TRUTH_TABLE_PATH, this.currentContext.SessionValue);
            responseText = MakeGetRequestAndGetResponse(callingURL);
            NegativeAssertTruthTable(responseText);

            // Truth Table Testing with null id
            try
            {
                callingURL = string.Format("{0}/?TruthTableId=null&Action=api&Outputtype=xml&InputPWD=admin@company.example&InputPWD=admin&sessionId={1}", this.portalBaseURL, this.currentContext.SessionValue);
                ExecuteGetWebRequestWithNoResponse(callingURL);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.InternalServerError, "This should give error as we have not provided input");

                string responseTxt = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((responseTxt.IndexOf("Element Registration not found", StringComparison.OrdinalIgnoreCase) > -1),
                    "Error : {0}", wex.Message);
            }
        }

        /// <summary>
        /// Like AssertTruthTable but expects the root text Passed.
        /// </summary>
        private void NegativeAssertTruthTable(string responseText)
        {
            XmlDocument xmlDocObject = new XmlDocument();

            try
            {
                // Validate response XML
                xmlDocObject.LoadXml(responseText);


                FrameworkUnitTestAssertion.Assert((xmlDocObject.ChildNodes.Count >= 1), "xml is not valid and may returning something else then what is expected.");
                FrameworkUnitTestAssertion.Assert(xmlDocObject.ChildNodes[0].Name == "result", "xml is not valid and not returning Done output path");



                FrameworkUnitTestAssertion.Assert((xmlDocObject.DocumentElement != null && xmlDocObject.DocumentElement.InnerText == "Passed"), "xml is not valid and returning non-expected value");
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(false, "Fail : Error : {0}", wex.Message);
            }
        }

        /// <summary>
        /// Verifies the Truth Table with special name and With Post Method 
        /// {URL}/?TruthTableID={SpecialCharacterID}&Action=api&sessionId={SessionID}
        /// or Truth Table with special name and With Post Method 
        /// {URL}/?TruthTableID={SpecialCharacterID}&Action=api
        /// </summary>
        public void NegativeTestingTruthTableAsPostWithSpecialSymbol()
        {
            // Truth table Testing with path
            string callingURL = string.Format("{0}/?TruthTablePath={1}&Action=api&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_TRUTH_TABLE_PATH, this.currentContext.SessionValue);
            this.NegativeTruthTableTest(callingURL, null);

            // Truth table Testing with id
            callingURL = string.Format("{0}/?TruthTableId={1}&Action=api&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_TRUTH_TABLE_ID, this.currentContext.SessionValue);
            this.NegativeTruthTableTest(callingURL, null);

            // Truth table Testing with null id
            string truthTableID = "null";
            // The literal text null becomes both the query value and the expected ID, giving
            // "Element Registration null not found".
            callingURL = string.Format("{0}/?TruthTableId={2}&Action=api&sessionId={1}", this.portalBaseURL, this.currentContext.SessionValue, truthTableID);
            this.NegativeTruthTableTest(callingURL, truthTableID);
        }

        /// <summary>
        /// Posts outputtype, InputUName and InputPWD and expects Passed; a WebException is accepted
        /// only as a 404 quoting the ID.
        /// </summary>
        private void NegativeTruthTableTest(string truthTableURL, string truthTableId)
        {
            Dictionary<string, string> Parameters = new Dictionary<string, string>();

            try
            {
                Parameters.Add("outputtype", "Xml");
                Parameters.Add("InputUName", "admin@company.example");
                Parameters.Add("InputPWD", "admin");
                string responseText = MakePostRequestAndGetResponseText(truthTableURL, Parameters);

                this.NegativeAssertTruthTable(responseText);
            }
            catch (WebException wex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)wex.Response).StatusCode == HttpStatusCode.NotFound, "This should give error as we have not provided input");

                string responseText = new StreamReader(wex.Response.GetResponseStream()).ReadToEnd(); ;
                // For a C# null truthTableId the concatenation gives "Element Registration  not
                // found" with two spaces.
                FrameworkUnitTestAssertion.Assert((responseText.IndexOf("Element Registration " + truthTableId + " not found", StringComparison.OrdinalIgnoreCase) > -1),
                    "Error : {0}", wex.Message);
            }
        }

        /// <summary>
        /// Verifies the truth table with Special Character Name and with Invalid Session ID 
        /// {URL}/?TruthTablePath={Path}&sessionId={IndalidSessionID}
        /// or {URL}/?TruthTableID={SpecialCharacterID}&sessionId={IndalidSessionID}
        /// </summary>
        public void NegativeTestingTruthTableByInvalidSession()
        {
            // Truth Table Testing with id
            string callingURL = string.Format("{0}/?TruthTableId={1}&Action=api&outputtype=XML&InputUName=admin@company.example&InputPWD=admin&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_TRUTH_TABLE_ID, "DummySession");
            // Both truth-table URLs use an unknown session value and must give a 500.
            this.NegativeAssertRuleAndTruthTableForInvalidSession(callingURL);
            callingURL = string.Format("{0}/?TruthTablePath={1}&Action=api&outputtype=XML&InputUName=admin@company.example&InputPWD=admin&sessionId={2}", this.portalBaseURL, SPECIAL_CHARACTER_TRUTH_TABLE_PATH, "DummySession");
            this.NegativeAssertRuleAndTruthTableForInvalidSession(callingURL);
        }
        #endregion

        #region TeatDown

        /// <summary>
        /// Runs after the tests: turns the server-side mode off with UnitTesting=0, logs the admin
        /// out, and puts back the guest portal setting and the guest account's IsActive value from
        /// setup. The UnitTesting=0 call comes before the logout because its URL carries the admin
        /// session value.
        /// </summary>
        [UnitTestTeardownMethod]
        public void TearDown()
        {
            string callingurl = string.Format("{0}/?UnitTesting=0&sessionID={1}", portalBaseURL, currentContext.SessionValue);
            ExecuteGetWebRequestWithNoResponse(callingurl);
            // Logging out admin user
            AccountService.Instance.Logout(this.currentContext);

            this.SavePortalSettingsForGuestAccount(this.isGuestEnabled);

            // To Change the Guest Account to Inactive
            this.guestAccount.IsActive = this.isGuestActive;
        }

        #endregion
        
        #region TestHelper Methods

        /// <summary>
        /// Returns the body as text for success and for HTTP errors alike: a WebException's
        /// response is read instead of rethrown, which is why callers search error texts in the
        /// returned string. Other exceptions propagate.
        /// </summary>
        public static string MakeGetRequestAndGetResponse(string callingurl, string userAgent = null)
        {
            string responseText = null;
            try
            {
                using (WebResponse response = MakeGETWebRequest(callingurl, userAgent))
                {
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    responseText = reader.ReadToEnd();
                }
            }
            catch (WebException wex)
            {
                // The response taken from the exception is disposed after reading.
                using ((HttpWebResponse)wex.Response)
                {
                    StreamReader reader = new StreamReader(wex.Response.GetResponseStream());
                    responseText = reader.ReadToEnd();
                }
            }
            return responseText;
        }

        /// <summary>
        /// Posts the parameters as XML and returns the body; unlike the GET helper it lets a
        /// WebException for an error status propagate.
        /// </summary>
        public static String MakePostRequestAndGetResponseText(string URI, Dictionary<String, String> Parameters)
        {
            string responseText = null;
            using (WebResponse response = MakePOSTWebRequest(URI, Parameters))
            {
                StreamReader reader = new StreamReader(response.GetResponseStream());
                responseText = reader.ReadToEnd();
            }
            return responseText;
        }

        /// <summary>
        /// Creates a GET request that follows redirects and returns the final response, whose
        /// ResponseUri the URL checks read. A new cookie container per call means nothing carries
        /// over between requests except what is in the URL. The caller owns and disposes the
        /// response; an error status throws WebException.
        /// </summary>
        public static WebResponse MakeGETWebRequest(string callingurl, string userAgent = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(callingurl);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            // The InSession cookie is scoped to localhost with path /.
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });
            // A null or empty userAgent leaves the default header.
            if (!String.IsNullOrEmpty(userAgent))
                request.UserAgent = userAgent;

            WebResponse response = request.GetResponse();
            return response;
        }

        /// <summary>
        /// Sends a GET and disposes the response at once; used where only the side effect, a thrown
        /// error or the later token matters.
        /// </summary>
        public static void ExecuteGetWebRequestWithNoResponse(string callingurl, string userAgent = null)
        {
            using (WebResponse response = MakeGETWebRequest(callingurl, userAgent))
            {
            }
        }

        /// <summary>
        /// POST counterpart; an error status throws.
        /// </summary>
        public static void ExecutePostWebRequestWithNoResponse(string URI, Dictionary<string, string> Parameters)
        {
            using (WebResponse response = MakePOSTWebRequest(URI, Parameters))
            {
            }
        }

        /// <summary>
        /// Posts a raw string encoded as ASCII and lets configureRequest adjust the request before
        /// the body is written. A WebException is swallowed and its response returned, so a 500
        /// comes back as an ordinary WebResponse; a failure with no HTTP response yields null.
        /// </summary>
        public static WebResponse MakePostRequestRaw(String url, String dataToPost, Action<HttpWebRequest> configureRequest = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });
            request.Method = "POST";

            // Called before ContentLength and the request stream are set, since HttpWebRequest
            // headers cannot change once the stream is opened.
            if (configureRequest != null)
                configureRequest(request);

            //Write the data bytes to the request string
            Byte[] postData = Encoding.ASCII.GetBytes(dataToPost);
            request.ContentLength = postData.Length;
            Stream dataStream = request.GetRequestStream();
            dataStream.Write(postData, 0, postData.Length);

            //Close the request stream to signify the end of transmission.
            dataStream.Close();

            try
            {
                WebResponse response = request.GetResponse();
                return response;
            }
            catch (WebException wex)
            {
                // Have to catch 500s here - otherwise they will all get picked up on the site
                HttpWebResponse responseObject = (HttpWebResponse)wex.Response;
                return responseObject;
            }
        }

        /// <summary>
        /// Sends the dictionary as
        /// &lt;Parameters&gt;&lt;Key&gt;Value&lt;/Key&gt;...&lt;/Parameters&gt; in ASCII, in the
        /// dictionary's enumeration order, with keys and values inserted as-is. For outputtype=XML
        /// and FlowInput=testing the body is
        /// &lt;Parameters&gt;&lt;outputtype&gt;XML&lt;/outputtype&gt;&lt;FlowInput&gt;testing&lt;/FlowInput&gt;&lt;/Parameters&gt;.
        /// Null parameters give an empty body with ContentLength 0.
        /// </summary>
        public static WebResponse MakePOSTWebRequest(string callingurl, Dictionary<string, string> Parameters)
        {
            // Create Request to run flow
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(callingurl);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });

            request.Method = "POST";
            List<string> paramList = new List<string>();
            if (Parameters != null)
            {
                paramList.Add("<Parameters>");
                foreach (KeyValuePair<string, string> keyvalue in Parameters)
                {
                    paramList.Add(string.Format("<{0}>{1}</{0}>", keyvalue.Key, keyvalue.Value));
                }
                paramList.Add("</Parameters>");
            }
            Byte[] postData = Encoding.ASCII.GetBytes(string.Join("", paramList.ToArray()));

            // ContentLength must be set before the request stream is opened.
            request.ContentLength = postData.Length;
            Stream dataStream = request.GetRequestStream();

            // Write Post data to the stream
            dataStream.Write(postData, 0, postData.Length);

            // Close the request stream 
            dataStream.Close();

            // Execute the request
            WebResponse response = request.GetResponse();
            return response;
        }

        #endregion
    }
}
