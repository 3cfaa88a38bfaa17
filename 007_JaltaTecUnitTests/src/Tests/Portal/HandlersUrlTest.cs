/*
 * Tests the portal's file download handler over HTTP. Setup logs in and sends a request that
 * switches the portal into unit-testing mode for that session and a new test context id. The
 * download test streams the handler's response into memory and checks its byte length. Teardown
 * turns the mode off and logs out. The session context captured in setup is used by both the test
 * and teardown, so setup has to run first. A static helper checks that a URL returns parseable
 * XML.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.IO;
using System.Xml;

namespace JaltaTec.UnitTests.Tests.Portal
{
    public class HandlersUrlTest : IUnitTest
    {
        private SessionUserContext currentContext;
        private static readonly Log LOG = new Log(typeof(HandlersUrlTest));

        /// <summary>
        /// Static, so it is built once from the base URL when the class is first used, not on each
        /// setup.
        /// </summary>
        private static string getFileHandlerURL = Helpers.GetBaseUrl() + "/Handlers/GetFile.ashx";

        [UnitTestSetupMethod]
        public void Initilialize()
        {
            // A new value on each setup call; it is used only in the initialize URL and is not
            // kept in a field.
            string contextId = Guid.NewGuid().ToString();
            //Logging in get the user session context
            currentContext = Helpers.LoginAndGetSessionUserContext();
            // Executing the URL to the enable unit testing mode
            var initializeUrl = string.Format("{0}/?UnitTesting=1&sessionID={1}&TestContextID={2}", Helpers.GetBaseUrl(), currentContext.SessionValue, contextId);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(initializeUrl);
        }
   
        public void GetFileHandler()
        {
            // Creating the new URL to open
            var url = String.Format("{0}?sessionid={1}&ActionUniqueName=E|!~|eeaeac1f-7a3a-11e4-8ec9-902b34b816c8|!~|TorveNor.ServiceLayer.Services.Document.Document|!~|Download|!~|&EntityID=eeaeac1f-7a3a-11e4-8ec9-902b34b816c8", getFileHandlerURL, currentContext.SessionValue);
            byte[] data = null;
            // The same buffer is reused for every read; only the first count bytes of each read
            // are copied out.
            var buffer = new byte[4097];
            try
            {
                using (var response = PortalURLTests.MakeGETWebRequest(url))
                {
                    using (var stream = response.GetResponseStream())
                    {
                        using (var ms = new MemoryStream())
                        {
                            int count = 0;
                            // Read returns 0 only at end of stream, so this loop copies each
                            // chunk, which may be shorter than the buffer, until then; the final
                            // zero-length write adds nothing.
                            do
                            {
                                count = stream.Read(buffer, 0, buffer.Length);
                                ms.Write(buffer, 0, count);
                            } while (count != 0);

                            data = ms.ToArray();
                            // Asserting the the response file is the same as expected file
                            FrameworkUnitTestAssertion.Assert(data.Length == 620888, string.Format("The file is not the correct file, it should have length of 620888, it was {0}", data.Length));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Logs the exception with the URL, then rethrows it so the test still fails.
                LOG.Error(exp, url);
                throw;
            }
        }
       
        [UnitTestTeardownMethod]
        public void TearDown()
        {   
            // Uses the session value captured in setup.
            var deinitializeUrl = string.Format("{0}/?UnitTesting=0&sessionID={1}", Helpers.GetBaseUrl(), currentContext.SessionValue);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(deinitializeUrl);
            AccountService.Instance.Logout(currentContext);
        }

        /// <summary>
        /// Passes when LoadXml parses the response body; a parse error becomes a failed assertion
        /// with the exception text instead of an escaping exception.
        /// </summary>
        public static void ValidateXML(string url)
        {
            var result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            
            var xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.LoadXml(result);
                FrameworkUnitTestAssertion.Assert(true);
            }
            catch (Exception exp)
            {
                FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + exp);
            }
        }
    }
}
