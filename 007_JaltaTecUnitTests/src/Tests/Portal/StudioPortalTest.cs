/*
 * Checks the HTML served by different portal entry paths using a logged-in session. Setup logs in
 * and stores the base URL with a trailing slash, then sends one GET with UnitTesting=1 and a fresh
 * TestContextID. The studio test expects the studio page to show one fixed Unit Test folder and
 * the h/ page not to. The login tests check which page the root and sl/ paths load by looking for
 * a marker string.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Text.RegularExpressions;

namespace JaltaTec.UnitTests.Tests.Portal
{
    public class StudioPortalTest : IUnitTest
    {
        #region Fields

        private string baseURL;
        private SessionUserContext currentContext;
        private string testContextID;

        #endregion Fields

        #region Test Methods

        [UnitTestSetupMethod]
        public void Initilialize()
        {
            testContextID = Guid.NewGuid().ToString();

            currentContext = Helpers.LoginAndGetSessionUserContext();
            baseURL = string.Format(@"{0}/", Helpers.GetBaseUrl());

            // The base URL has no '?', so the query string starts with one here.
            string requestExecuted = string.Format("{0}?UnitTesting=1&TestContextID={1}", baseURL, testContextID);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(requestExecuted);
        }

        public void StudioTestAccordingToSettings()
        {
            // Studio page with SessionValue; the reply must contain a Page-CNT id and a tree item
            // for one fixed folder id.
            string requestString = string.Format(@"{0}studio/?sessionid={1}", baseURL, currentContext.SessionValue);
            string responseString = PortalURLTests.MakeGetRequestAndGetResponse(requestString);

            FrameworkUnitTestAssertion.Assert(responseString.IndexOf("id=\"Page-CNT\"", StringComparison.OrdinalIgnoreCase) > -1, "Fail : 'id=Page-CNT' is missing. HTML page is not loaded.");

            // Matches the literal start of an li element with this data-folder-id; the same regex
            // is reused on the second page.
            Regex regexData = new Regex(@"(<li data-folder-id=""43a5b706-3f49-11e4-bee1-902b3460db21"")");
            Match data = regexData.Match(responseString);

            FrameworkUnitTestAssertion.Assert(data.Success, "Fail : Unit Test folder Is not present in the tree.");

            // This request passes SessionId rather than SessionValue; the h/ page must show
            // neither the folder item nor the text 'Unit Tests' in any letter case.
            requestString = string.Format(@"{0}h/?sessionid={1}", baseURL, currentContext.SessionId);
            responseString = PortalURLTests.MakeGetRequestAndGetResponse(requestString);
            data = regexData.Match(responseString);

            FrameworkUnitTestAssertion.Assert(!data.Success, "Fail : HTML is not loaded.");
            FrameworkUnitTestAssertion.Assert(responseString.IndexOf("Unit Tests", StringComparison.OrdinalIgnoreCase) == -1, "Fail : 'Unit Tests' should not be presentin H'");
        }

        public void LoginWithoutForceFormatUrlTest()
        {
            // Root path with only the session id; the reply is expected to be the redirector page,
            // found by the RedirectPortal marker.
            string requestString = string.Format(@"{0}?sessionid={1}", baseURL, currentContext.SessionId);

            string responseString = PortalURLTests.MakeGetRequestAndGetResponse(requestString);

            FrameworkUnitTestAssertion.Assert(responseString.IndexOf("RedirectPortal", StringComparison.OrdinalIgnoreCase) != -1, "Fail : Redirector page has not been loaded.");
        }

        public void LoginWithSLForceFormatUrlTest()
        {
            // The sl/ path asks for the Silverlight format; success is the silverlightControlHost
            // marker in the HTML.
            string requestString = string.Format(@"{0}sl/?sessionid={1}", baseURL, currentContext.SessionId);

            string responseString = PortalURLTests.MakeGetRequestAndGetResponse(requestString);

            FrameworkUnitTestAssertion.Assert(responseString.IndexOf("silverlightControlHost", StringComparison.OrdinalIgnoreCase) != -1, "Fail : Silverlight is not loaded.");
        }

        public void TestStudioS()
        {
        }

        public void TestStudioH()
        {
        }

        public void TestMobilePortal()
        {
        }

        public void TestMobilePortalWithStudio()
        {
        }

        public void TestTabletPortal()
        {
        }

        public void TestTabletPortalWithStudio()
        {
        }

        #endregion Test Methods
    }
}
