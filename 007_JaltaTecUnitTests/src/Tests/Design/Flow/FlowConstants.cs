/*
 * Tests that a flow called through the portal API returns a system constant's value. The setup
 * method makes a fresh test context id, logs in for a session, and builds a base URL ending in a
 * slash. It then sends a GET carrying UnitTesting=1 and that id, and ignores the response.
 * DecimalFlowConstant reuses the session value and base URL, requests one flow with JSON output,
 * and checks the response text for 22.22.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Tests.Portal;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    public class FlowConstants : IUnitTest
    {
        SessionUserContext currentContext;
        string testContextID;
        string baseurl;

        /// <summary>
        /// Must run before DecimalFlowConstant, which reads currentContext and baseurl.
        /// </summary>
        [UnitTestSetupMethod]
        public void Initilialize()
        {
            testContextID = System.Guid.NewGuid().ToString();

            currentContext = Helpers.LoginAndGetSessionUserContext();

            baseurl = string.Format("{0}/", Helpers.GetBaseUrl());

            string URL = string.Format("{0}?UnitTesting=1&TestContextID={1}", baseurl, testContextID);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(URL);
        }
        /// <summary>
        /// Any exception from the request or JSON validation is caught and reported as a failed
        /// assertion with the exception text, not rethrown.
        /// </summary>
        public void DecimalFlowConstant()
        {
            string URL = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=Json", baseurl, currentContext.SessionValue, "53f45af7-133d-11e5-a77d-88532e0aaabd");

            try
            {
                string response = PortalURLTests.MakeGetRequestAndGetResponse(URL);
                Helpers.ValidateJSONData(response);

                // Assert Failed If the Response not contains 22.22 - The value of the System Constant
                FrameworkUnitTestAssertion.Assert(response.Contains("22.22"), "Response should contain 22.22 - The value of the System Constant");

            }
            catch (System.Exception e)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid json, exception:" + e);
            }
        }
    }
}
