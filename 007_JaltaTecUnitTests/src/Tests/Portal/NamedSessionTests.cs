/*
 * Checks that portal URLs whose sessionId is "NS-" plus a named session's name can run flows,
 * pages, reports, rules and documents, and that each H, M and T portal path puts the matching
 * Force parameter into the rewrite path. Setup makes sure the admin named session exists in the
 * named session folder, then switches unit-testing mode on for it under a fresh test context id.
 * The assert helpers read tokens stored under that id through UnitTestController.GetTokenValue, so
 * setup must run before them. Other tests create their own named sessions and accounts and delete
 * them in finally blocks. Teardown switches testing mode off and removes the admin named session.
 */
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Tests.Portal
{
    public class NamedSessionTests : IUnitTest
    {
        public const string NAMED_SESSION_NAME = "ADMIN_NAMED_SESSION_FOR_TEST";
        /// <summary>
        /// Both fields stay null until setup assigns them; every URL builder and token lookup
        /// depends on them.
        /// </summary>
        string testContextID = null;
        string portalBaseURL = null;

        [UnitTestSetupMethod]
        public void Initilialize()
        {
            //Creating Named session for Admin user
            NamedSession[] entities = Folder.GetEntitiesInFolder<NamedSession>("NAMED_SESSION_FOLDER_ID");
            // A session is created only when no named session in the folder already has this name,
            // so repeated setups do not add duplicates.
            if (!entities.Any(ns => ns.SessionName == NAMED_SESSION_NAME))
            {
                NamedSession namedSession = new NamedSession();
                namedSession.SessionName = NAMED_SESSION_NAME;
                namedSession.ForAccountId = "ADMINISTRATOR ACCOUNT";
                new ORM<NamedSession>().Store(namedSession);
            }

            testContextID = System.Guid.NewGuid().ToString();
            portalBaseURL = Helpers.GetBaseUrl();
            // Executing the URL to the enable unit testing mode
            var initializeUrl = string.Format("{0}/?UnitTesting=1&sessionID={1}{2}&TestContextID={3}", portalBaseURL, "NS-", NAMED_SESSION_NAME, testContextID);

            // For example, this sends base +
            // "/?UnitTesting=1&sessionID=NS-ADMIN_NAMED_SESSION_FOR_TEST&TestContextID=" + the new
            // GUID; the response body is ignored.
            PortalURLTests.MakeGetRequestAndGetResponse(initializeUrl);
        }

        /// <summary>
        /// Each portal type builds its URL and is asserted in turn, H, then M, then T; a failing
        /// assertion stops the later types from being checked.
        /// </summary>
        public void TestFlowWithNamedSession()
        {
            string Url = FlowWithNamedSession("H");
            AssertFlowNamedSession(Url, "HTML");
            
            Url = FlowWithNamedSession("M");
            AssertFlowNamedSession(Url, "Mobile");

            Url = FlowWithNamedSession("T");
            AssertFlowNamedSession(Url, "Tablet");
        }

        private string FlowWithNamedSession(string typeOfPortal)
        {
            // The portal letter goes into the path through placeholder {4}, so "M" gives base +
            // "/M?FlowId=...&sessionId=NS-ADMIN_NAMED_SESSION_FOR_TEST".
            string Url = (string.Format("{0}/{4}?FlowId={1}&sessionId={2}{3}", portalBaseURL, "c678a616-586e-11e4-82c0-14feb59fb140", "NS-", NAMED_SESSION_NAME, typeOfPortal));
            return Url;
        }

        private void AssertFlowNamedSession(string flowURL, string urlType)
        {
            var result = PortalURLTests.MakeGetRequestAndGetResponse(flowURL);
            string mapString = string.Empty;
            string valueString = string.Empty;
            //Check for respected flow page
            Match matchOuterObject = new Regex("div id=\\\"formSurface_") .Match(result);
            string valueStringOuter = matchOuterObject.Groups[0].ToString();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(valueStringOuter), "Fail : Respected flowID page should rendered.");
            // urlType picks which Force parameter is expected; any value other than the three
            // listed skips the token check.
            if (urlType == "HTML")
            {
                //Check whether named session used or not while executing flow using Tested
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/H?FlowId={1}&sessionId={2}{3}", portalBaseURL, "c678a616-586e-11e4-82c0-14feb59fb140", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                // The null check comes before Contains; a missing token fails with a message
                // showing empty quotes.
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ",valueString));
               
            }
            else if (urlType == "Mobile")
            {
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/M?FlowId={1}&sessionId={2}{3}", portalBaseURL, "c678a616-586e-11e4-82c0-14feb59fb140", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", valueString));
            }
            else if (urlType == "Tablet")
            {
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/T?FlowId={1}&sessionId={2}{3}", portalBaseURL, "c678a616-586e-11e4-82c0-14feb59fb140", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", valueString));
            }
        }

        public void TestPageWithNamedSession()
        {
            string pageUrl = PageWithNamedSession("H");
            AssertPageNamedSession(pageUrl, "HTML");
            
            pageUrl = PageWithNamedSession("M");
            AssertPageNamedSession(pageUrl, "Mobile");
            
            pageUrl = PageWithNamedSession("T");
            AssertPageNamedSession(pageUrl, "Tablet");
        }

        private string PageWithNamedSession(string typeOfPortal)
        {
            string Url = string.Format("{0}/{4}?PageId={1}&sessionId={2}{3}", portalBaseURL, "df6b4c2e-cb4b-4756-897e-ac39b2b6faea", "NS-", NAMED_SESSION_NAME, typeOfPortal);
            return Url;
        }

        private void AssertPageNamedSession(string pageURL, string urlType)
        {
            var result = PortalURLTests.MakeGetRequestAndGetResponse(pageURL);
            string mapString = string.Empty;
            string valueString = string.Empty;      
            //Check for respected page UI
            const string htmlCheck = "id=\"Page-CNT";
            const string htmlCheckMob = "id=\"Page-CNT-main-mob";
            // Tablet is checked against the desktop marker; Mobile and any unrecognised type are
            // checked against the mobile marker.
            if (urlType == "HTML" || urlType == "Tablet")
                FrameworkUnitTestAssertion.Assert(result.IndexOf(htmlCheck, StringComparison.OrdinalIgnoreCase) > -1, "Fail : Unable to open test page");
            else
            {
                FrameworkUnitTestAssertion.Assert(result.IndexOf(htmlCheckMob, StringComparison.OrdinalIgnoreCase) > -1, "Fail : Unable to open test page");
            }
            
          
            if (urlType == "HTML")
            {
                // Key format as in the flow check, with PageId in place of FlowId; it must match
                // PageWithNamedSession's output for "H".
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/H?PageId={1}&sessionId={2}{3}", portalBaseURL, "df6b4c2e-cb4b-4756-897e-ac39b2b6faea", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ", valueString));
               
            }
            else if (urlType == "Mobile")
            {
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/M?PageId={1}&sessionId={2}{3}", portalBaseURL, "df6b4c2e-cb4b-4756-897e-ac39b2b6faea", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", valueString));
            }
            else if (urlType == "Tablet")
            {
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/T?PageId={1}&sessionId={2}{3}", portalBaseURL, "df6b4c2e-cb4b-4756-897e-ac39b2b6faea", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", valueString));
            }
        }

        /// <summary>
        /// Same three-step pattern as the flow and page tests, using a report id.
        /// </summary>
        public void TestReportWithNamedSession()
        {
            string reportURL = ReportWithNamedSession("H");
            AssertReportNamedSession(reportURL, "HTML");
            
            reportURL = ReportWithNamedSession("M");
            AssertReportNamedSession(reportURL, "Mobile");
            
            reportURL = ReportWithNamedSession("T");
            AssertReportNamedSession(reportURL, "Tablet");
        }

        private string ReportWithNamedSession(string typeOfPage)
        {
            string Url = (string.Format("{0}/{4}?ReportId={1}&sessionId={2}{3}", portalBaseURL, "48413a11-f077-4789-954a-a02ae513af55", "NS-", NAMED_SESSION_NAME, typeOfPage));
            return Url;
        }

        private void AssertReportNamedSession(string reportURL, string urlType)
        {
            var result = PortalURLTests.MakeGetRequestAndGetResponse(reportURL);
            string mapString = string.Empty;
            string valueString = string.Empty;
            // Desktop and tablet reports are recognised by the handlerHolder element; mobile
            // reports are recognised by the same mobile page container used for pages.
            const string htmlCheck = "id=\"handlerHolder\"";
            const string mobileCheckReport = "id=\"Page-CNT-main-mob";
            if (urlType.Equals("HTML")  ||urlType.Equals("Tablet"))
            {
                FrameworkUnitTestAssertion.Assert(result.IndexOf(htmlCheck, StringComparison.OrdinalIgnoreCase) > -1, string.Format("Fail : respected report should be rendered"));
                
            }
            else
            {
                FrameworkUnitTestAssertion.Assert(result.IndexOf(mobileCheckReport, StringComparison.OrdinalIgnoreCase) > -1, string.Format("Fail : respected report should be rendered"));
            }
            if (urlType == "HTML")
            {
                // Key format as in the flow check, with ReportId; it must match
                // ReportWithNamedSession's output for "H".
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/H?ReportId={1}&sessionId={2}{3}", portalBaseURL, "48413a11-f077-4789-954a-a02ae513af55", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceHTML"), string.Format("'{0}', should contain ForceHTML param ", valueString));
                
            }
            else if (urlType == "Mobile")
            {
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/M?ReportId={1}&sessionId={2}{3}", portalBaseURL, "48413a11-f077-4789-954a-a02ae513af55", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceMobile"), string.Format("'{0}', should contain ForceMobile param ", valueString));
            }
            else if (urlType == "Tablet")
            {
                mapString = String.Format("{0}_REWRITE_PATH", (string.Format("{0}/T?ReportId={1}&sessionId={2}{3}", portalBaseURL, "48413a11-f077-4789-954a-a02ae513af55", "NS-", NAMED_SESSION_NAME)));
                valueString = UnitTestController.GetTokenValue(testContextID, mapString);
                FrameworkUnitTestAssertion.Assert(valueString != null && valueString.Contains("ForceTablet"), string.Format("'{0}', should contain ForceTablet param ", valueString));
            }
        }

        public void TestRuleWithSessionId()
        {
            // Calls the rule through Action=api with outputtype=XML, so the response body is
            // parsed as XML below rather than searched as HTML.
            var ruleUrl = string.Format("{0}/?RuleId={1}&Action=api&outputtype=XML&TestInputData=Decisions&sessionId={2}{3}", portalBaseURL, "ac3adbb0-ee11-4abe-bcf2-cf0967a52e1e", "NS-", NAMED_SESSION_NAME);
            AssertRuleNamedSession(ruleUrl);
        }
        
        private void AssertRuleNamedSession(string ruleURL)
        {
            using (WebResponse response = PortalURLTests.MakeGETWebRequest(ruleURL))
            {
                // The whole response is read into one string before parsing.
                StreamReader sr = new StreamReader(response.GetResponseStream());
                var result = sr.ReadToEnd();
                XmlDocument xmlDoc = new XmlDocument();
                try
                {
                    xmlDoc.LoadXml(result);
                    // The document must have exactly one child node named result. An XML
                    // declaration or a leading comment counts as a child node, so a response that
                    // includes either fails the count check.
                    FrameworkUnitTestAssertion.Assert(xmlDoc.ChildNodes.Count == 1, "xml is not valid and may returning something else then what is expected.");
                    FrameworkUnitTestAssertion.Assert(xmlDoc.ChildNodes[0].Name == "result", "xml is not valid and not returning result output path");
                    // The rule's outcome is taken from the root element's full inner text, which
                    // must be exactly "true".
                    FrameworkUnitTestAssertion.Assert(xmlDoc.DocumentElement != null && xmlDoc.DocumentElement.InnerText == "true", "xml is not valid and returning false value");

                }
                catch (Exception exp)
                {
                    FrameworkUnitTestAssertion.Assert(false, "output is not the valid xml, exception:" + exp);
                }
            }

        }

        public void TestDocumentWithNamedSession()
        {
            var documentURL = string.Format("{0}/?DocumentId={1}&Action=api&sessionId={2}{3}", portalBaseURL, "7f361500-8aa2-11e4-bb78-902b34b80ee3", "NS-", NAMED_SESSION_NAME);
            // The download goes to a fixed file name in the temp folder, which is deleted in
            // finally whether or not the download succeeded.
            var filepath = Path.GetTempPath() + "\\TestDocument.docx";
            try
            {
                WebClient wc = new WebClient();
                wc.DownloadFile(documentURL, filepath);
                if (File.Exists(filepath))
                {
                    FrameworkUnitTestAssertion.Assert(true, "Fail: Expected file : {0} not downloaded.");
                }
                
            }
            catch (Exception e)
            {
                // Any exception from the download becomes a failed assertion carrying its message
                // instead of escaping the test.
                FrameworkUnitTestAssertion.Assert(false,"Error : {0}",e.Message);
            }
            finally
            {
                if (File.Exists(filepath))
                    File.Delete(filepath);
            }
        }
        
        public void TestNamedSessionExportImport()
        {
            // Create Named session
            var namedSession = new NamedSession();            
            // An explicit id is set so that the session can be fetched by the same id after the
            // delete and import.
            namedSession.Id = Guid.NewGuid().ToString();
            namedSession.SessionName = NAMED_SESSION_NAME + "TEMP_FOR_EXPORT_IMPORT";
            namedSession.ForAccountId = "ADMINISTRATOR ACCOUNT";
            new ORM<NamedSession>().Store(namedSession);
            // Exports only this one session's id; the returned file data is kept in memory and
            // used for the import after the stored entity is deleted.
            var exportFile = ImportExportService.Instance.ExportEntities(UserContextHolder.GetCurrent(), new string[] { namedSession.Id }, false, null, false, false);
            ORM<NamedSession> orm = new ORM<NamedSession>();
            //Deleting created named session
            orm.Delete(namedSession.Id, true);
            //Import named session which is exported already
            ImportExportService.Instance.Import(UserContextHolder.GetCurrent(), new FileData[] { exportFile }, "NAMED_SESSION_FOLDER_ID", default(ImportOptions));
            // Fetching by the original id only succeeds if the import kept that id; a null here
            // fails the AssertNotNull below.
            NamedSession newNamedSession = orm.Fetch(namedSession.Id /*Reloading*/, false, false);
            // Verify imported namespace contents
            FrameworkUnitTestAssertion.AssertNotNull(newNamedSession, "Named Session not imported correctly");
            FrameworkUnitTestAssertion.Assert(newNamedSession.SessionName == namedSession.SessionName, "Named Session Name does not match");
            FrameworkUnitTestAssertion.Assert(newNamedSession.ForAccountId == namedSession.ForAccountId, "Named Session Account ID does not match");
            //Delete the remaining entity from the DB
            orm.Delete(namedSession.Id, true);
        }
        
        public void TestFlowRunWithNamedSessionAndClearSession()
        {
            // Create Named session
            ORM<Account> orm = new ORM<Account>();
            // The shared account is fetched, marked active and stored before the flow runs; this
            // change is not undone at the end.
            var account = orm.Fetch("ALL USER ACCOUNT", false, false);
            account.IsActive = true;
            orm.Store(account);

            var namedSession = new NamedSession();
            namedSession.Id = Guid.NewGuid().ToString();
            namedSession.SessionName = "NAMED_SESSION_FOR_USER";
            namedSession.ForAccountId = "ALL USER ACCOUNT";
            new ORM<NamedSession>().Store(namedSession);

            try
            {
                // The first request runs the flow under the user's named session with
                // ClearSession=true and checks that the user's address appears in the output.
                string flowUrl = String.Format("{0}/Primary/H/?FlowId=8bd35751-20aa-11e5-a60c-f4c59e8411f6&SessionId={1}{2}&ClearSession=true", Helpers.GetBaseUrl(), "NS-", namedSession.SessionName);
                using (var response = PortalURLTests.MakeGETWebRequest(flowUrl))
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    var result = sr.ReadToEnd();
                    FrameworkUnitTestAssertion.Assert(result.Contains("user@sample.example"), "Expected user@sample.example not found in the response.");

                    // Impersonate admin before it's reverted
                    string flowUrl1 = String.Format("{0}/Primary/H/?FlowId=8bd35751-20aa-11e5-a60c-f4c59e8411f6&SessionId={1}{2}&ClearSession=true", Helpers.GetBaseUrl(), "NS-", NAMED_SESSION_NAME);
                    // The second request sends the cookies returned by the first request but names
                    // the admin session in the URL. The assertion expects the admin's address, so
                    // the named session in the URL has to take effect even with the earlier
                    // session's cookies present.
                    HttpWebRequest httpRequest = (HttpWebRequest)HttpWebRequest.CreateHttp(flowUrl1);
                    httpRequest.CookieContainer = new CookieContainer();
                    // The cast is needed because only HttpWebResponse exposes Cookies.
                    httpRequest.CookieContainer.Add(((HttpWebResponse)response).Cookies);
                    // Verify named session changes has not been reverted
                    using (var response1 = httpRequest.GetResponse())
                    {
                        StreamReader sr1 = new StreamReader(response1.GetResponseStream());
                        var result1 = sr1.ReadToEnd();
                        FrameworkUnitTestAssertion.Assert(result1.Contains("admin@sample.example"), "Expected admin@sample.example not found in the response.");
                    }
                }
                
            }
            finally 
            {
                // Runs even when a request or an assertion fails, so the temporary named session
                // never outlives the test; the account activated above is left as it is.
                ORM<NamedSession> ns = new ORM<NamedSession>();
                ns.Delete(namedSession.Id, true);
            }
        }

        public void FlowRunWithNamedSessionWhenSetAccountExpirationIsTrue()
        {
            var portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
            var isAccountExpirationEnabled = portalSettings.IsAccountExpirationEnabled;
            // The flag is changed on the settings object returned by GetSettings, and its earlier
            // value is saved so that finally can restore it.
            portalSettings.IsAccountExpirationEnabled = true;
            // Create Named session
            var newAccount = Helpers.GetNewAccount();
            var namedSession = new NamedSession();
            namedSession.Id = Guid.NewGuid().ToString();
            // The session name includes the new account's email address, so it differs from the
            // admin session and the other tests' sessions.
            namedSession.SessionName = "NAMED_SESSION_FOR_" + newAccount.EmailAddress;
            namedSession.ForAccountId = newAccount.AccountID;
            new ORM<NamedSession>().Store(namedSession);

            try
            {
                string flowUrl = String.Format("{0}/Primary/H/?FlowId=8bd35751-20aa-11e5-a60c-f4c59e8411f6&SessionId={1}{2}&ClearSession=true", Helpers.GetBaseUrl(), "NS-", namedSession.SessionName);
                using (var response = PortalURLTests.MakeGETWebRequest(flowUrl))
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    var result = sr.ReadToEnd();
                    // The flow output has to contain the new account's email address, which shows
                    // that it ran as that account while the expiration flag was on.
                    FrameworkUnitTestAssertion.Assert(result.Contains(newAccount.EmailAddress), "Expected " + newAccount.EmailAddress + " not found in the response.");
                }

            }
            finally
            {
                // Cleanup restores the flag first, then deletes the named session, then deletes
                // the account it pointed to.
                portalSettings.IsAccountExpirationEnabled = isAccountExpirationEnabled;
                ORM<NamedSession> ns = new ORM<NamedSession>();
                ns.Delete(namedSession.Id, true);

                ORM<Account> orm = new ORM<Account>();
                orm.Delete(newAccount);
            }
        }

        [UnitTestTeardownMethod]
        public void TearDown()
        {
            // Uses the same NS- session id as setup to switch testing mode off.
            var deinitializeUrl = string.Format("{0}/?UnitTesting=0&sessionID={1}{2}", portalBaseURL, "NS-", NAMED_SESSION_NAME);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(deinitializeUrl);
            //Reomove admin named session
            NamedSession[] entities = Folder.GetEntitiesInFolder<NamedSession>("NAMED_SESSION_FOLDER_ID");
            // Only the first session with this name is deleted, and only when at least one exists;
            // if none is found, teardown does nothing more.
            if (entities.Any(ns => ns.SessionName == NAMED_SESSION_NAME))
            {
                var session = entities.FirstOrDefault(ns => ns.SessionName == NAMED_SESSION_NAME);
                new ORM<NamedSession>().Delete(session, true);
            }
        }
    }
}
