using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    /// <summary>
    /// Runs flows, pages and reports with the Guest account and with named sessions.
    /// With the Guest account we are using dynamically created group named Group.
    /// </summary>
    [FrameworkUnitTestCategory("Integration Credentials")]
    [TestFixture]
    public class RunEntitiesViaDifferentIntegrationCredentialsTest
    {
        /// <summary>
        /// These fields hold the Guest account and portal state read at fixture setup, so every
        /// test can restore them afterwards.
        /// </summary>
        protected bool isGuestActive;
        protected bool isGuestEnabled;
        protected bool guestCanUsePortal;
        protected Account guestAccount;

        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            // The Guest account is looked up by the literal email "GUEST"; the tests below change
            // and save this same instance.
            guestAccount = AccountService.Instance.GetByEmail(UserContextHolder.GetCurrent(), "GUEST");
            isGuestActive = guestAccount.IsActive;
            guestCanUsePortal = guestAccount.CanUsePortal;
            // The portal setting is read with a local machine context, while the enable and
            // restore paths read it with a logged-in session context.
            isGuestEnabled = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext()).EnableGuestAccount;
        }

        /// <summary>
        /// Virtual so a derived fixture can open the flow another way; the named session tests go
        /// through this method.
        /// </summary>
        protected virtual BasePage RunFlow(RemoteWebDriver driver, string id, string sessionId)
        {
            return new RunFlowPage(driver, id, sessionId);
        }

        /// <summary>
        /// Enabling Guest Account and giving the new group permission on the folder before running the Flow.
        /// Checking the form controls and that the portal opens with the Guest account.
        /// </summary>
        [Test]
        public virtual void RunFlowUsingGuest()
        {
            Group newGroup = null;

            // The flow is run from a folder other than the default, so that folder is the one
            // given group permission.
            EnablingAndActivatingGuestAccount(out newGroup, "1f76f6b6-44a0-11e8-9be9-902b34b816c8");
            // Setup runs before the try, so if it throws partway the finally is skipped and no
            // cleanup happens.
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    //Preparing Run flow
                    var runFlowPage = new RunFlowPage(driver, "e2a3b0b3-c336-11e8-9be7-001fd0e6e669", true);
                    AssertFlowExecution(runFlowPage);
                    var flowCompleteDialog = new FlowCompleteDialog(runFlowPage);
                    flowCompleteDialog.ClickOpenPortalButton();
                    runFlowPage.WaitUntilSpinnerGone();
                    var portalHome = new HomePage(driver);
                    // The portal header must show the Guest email, proving the flow and portal ran
                    // under the Guest account.
                    FrameworkUnitTestAssertion.Assert(portalHome.TopBar.Header.UserName == guestAccount.EmailAddress, "Fail: Correct user email is not showing on portal when running flow with Guest account, Expected '" + guestAccount.EmailAddress + "'but Getting '" + portalHome.TopBar.Header.UserName + "'.");
                });
            }
            finally
            {
                // Always restores the Guest and portal settings and deletes the group, even when
                // the browser test fails.
                DeletingGroupAndSettingInitialValues(newGroup);
            }
        }

        /// <summary>
        /// This Test case will run the flow with named session name and check the form controls.
        /// </summary>
        [Test]
        public void RunFlowUsingNamedSessionName()
        {
            var namedSession = WebTestsHelper.GetOrCreateTestNamedSession("TEST_NAMED_SESSION");
            // The session is passed by name with an "NS-" prefix; for a session named
            // TEST_NAMED_SESSION that gives "NS-" followed by its SessionName.
            string namedSessionWithName = "NS-" + namedSession.SessionName;
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    BasePage runFlowPage = RunFlow(driver, "e2a3b0b3-c336-11e8-9be7-001fd0e6e669", namedSessionWithName);
                    AssertFlowExecution(runFlowPage);
                });
            }
            finally
            {
                // The test session is deleted by the same name it was created with, so later tests
                // start without it.
                WebTestsHelper.DeleteTestNamedSession("TEST_NAMED_SESSION");
            }

        }

        /// <summary>
        /// This Test case will run the flow with named session containing space with name and check the form controls.
        /// </summary>
        [Test]
        public void RunFlowUsingNamedSessionNameWithSpace()
        {
            // Same as the named session test but with spaces in the name, to check that a name
            // with spaces still resolves.
            var namedSession = WebTestsHelper.GetOrCreateTestNamedSession("TEST NAMED SESSION");
            string namedSessionWithName = "NS-" + namedSession.SessionName;
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    //Preparing Run flow
                    BasePage runFlowPage = RunFlow(driver, "e2a3b0b3-c336-11e8-9be7-001fd0e6e669", namedSessionWithName);
                    AssertFlowExecution(runFlowPage);
                });
            }
            finally
            {
                WebTestsHelper.DeleteTestNamedSession("TEST NAMED SESSION");
            }
        }

        /// <summary>
        /// This Test case will run the flow with named session id and check the form controls.
        /// </summary>
        [Test]
        public void RunFlowUsingNamedSessionWithId()
        {
            var namedSession = WebTestsHelper.GetOrCreateTestNamedSession("TEST_NAMED_SESSION");
            // Here the session is given by its id instead of the "NS-" name form.
            string namedSessionWithId = namedSession.GetSessionId();
            try
            {

                WebTestRunner.RunTest((driver) =>
                {
                    BasePage runFlowPage = RunFlow(driver, "e2a3b0b3-c336-11e8-9be7-001fd0e6e669", namedSessionWithId);
                    AssertFlowExecution(runFlowPage);
                });
            }
            finally
            {
                WebTestsHelper.DeleteTestNamedSession("TEST_NAMED_SESSION");
            }
        }

        /// <summary>
        /// Enabling Guest Account and giving the new group permission on the folder before opening the page.
        /// Checking report data on the page.
        /// </summary>
        [Test]
        public virtual void NavigateToPageUsingGuest()
        {
            Group newGroup = null;
            EnablingAndActivatingGuestAccount(out newGroup);
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    // The true argument opens the page as the Guest account; "pageId" names the
                    // kind of id that follows.
                    var homePage = new HomePage(driver, "pageId", "f28fcbcc-ea36-11e7-b04a-902b34bb47a3", true);

                    homePage.WaitUntilSpinnerGone();
                    AssertPageExecution(homePage);
                });
            }
            finally
            {
                DeletingGroupAndSettingInitialValues(newGroup);
            }
        }

        /// <summary>
        /// Opening the page with named session id and checking report data on the page.
        /// </summary>
        [Test]
        public virtual void NavigateToPageUsingNamedSessionId()
        {
            var namedSession = WebTestsHelper.GetOrCreateTestNamedSession("TEST_NAMED_SESSION");
            string namedSessionWithId = namedSession.GetSessionId();
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    var homePage = new HomePage(driver, "pageId", "f28fcbcc-ea36-11e7-b04a-902b34bb47a3", namedSessionWithId);

                    homePage.WaitUntilSpinnerGone();
                    AssertPageExecution(homePage);
                });
            }
            finally
            {
                WebTestsHelper.DeleteTestNamedSession("TEST_NAMED_SESSION");
            }
        }

        /// <summary>
        /// Enabling Guest Account and giving the new group permission on the folder before running the Report.
        /// Checking report data.
        /// </summary>
        [Test]
        public virtual void RunReportUsingGuest()
        {
            Group newGroup = null;
            EnablingAndActivatingGuestAccount(out newGroup);
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    // The true argument runs the report as the Guest account.
                    var reportViewerPage = new RunReportPage(driver, "0d067f53-ee2d-11e8-9c5c-902b34b3f4ae", true);

                    reportViewerPage.WaitUntilSpinnerGone();
                    AssertReportExecution(reportViewerPage);
                });
            }
            finally
            {
                DeletingGroupAndSettingInitialValues(newGroup);
            }
        }

        /// <summary>
        /// Running the report with named session id and checking report data.
        /// </summary>
        [Test]
        public virtual void RunReportUsingNamedSessionId()
        {
            var namedSession = WebTestsHelper.GetOrCreateTestNamedSession("TEST_NAMED_SESSION");
            string namedSessionWithId = namedSession.GetSessionId();
            try
            {
                WebTestRunner.RunTest((driver) =>
                {
                    var reportViewerPage = new RunReportPage(driver, "0d067f53-ee2d-11e8-9c5c-902b34b3f4ae", namedSessionWithId);
                    
                    reportViewerPage.WaitUntilSpinnerGone();
                    AssertReportExecution(reportViewerPage);
                });
            }
            finally
            {
                WebTestsHelper.DeleteTestNamedSession("TEST_NAMED_SESSION");
            }
        }

        #region Private Methods

        /// <summary>
        /// Enabled the Guest account true so that we can use it instead of default admin,creating new Group (without admin),
        /// and by default adding guest account to newly created group.
        /// Passed folder Id is assigned Group Folder Permissions
        /// </summary>
        /// <param name="folderID"> designs folder id of folder where folder is created</param>
        protected Group EnablingAndActivatingGuestAccount(out Group newGroup, string folderID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3")
        {
            //Change current state of guest account to enable
            var portalSettings = PortalSettingsService.Instance.GetPortalSettings(JaltaTec.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext());

            // Guest access is switched on in the shared portal settings, which the restore step
            // later sets back to the value read at setup.
            portalSettings.EnableGuestAccount = true;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();

            //to use guest user check can use portal and is active
            guestAccount.IsActive = true;
            guestAccount.CanUsePortal = true;
            // The Guest account must be active and allowed to use the portal, or the guest runs
            // cannot sign in.
            AccountService.Instance.Save(UserContextHolder.GetCurrent(), guestAccount);

            //creating new group in security section 
            newGroup = WebElementHelper.CreateNewGroup("Group", "MY__DESIGNS__FOLDER__ID");

            //adding guest account to new group
            AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), guestAccount.AccountID, new string[] { newGroup.GroupId });

            //giving group folder permission to opened folder 
            FolderService.Instance.AddGroupPermission(UserContextHolder.GetCurrent(), folderID, newGroup.GroupId, FolderPermission.All);
            // The group is returned and also handed back through the out parameter; callers use
            // the out value for cleanup.
            return newGroup;
        }

        /// <summary>
        /// Delete the new Group which is created in Security
        /// Changing Guest account and PortalSettings to previous state.
        /// </summary>
        protected void DeletingGroupAndSettingInitialValues(Group newGroup)
        {
            // Reverses the setup: portal setting first, then the group is deleted, then the Guest
            // flags are restored from the values saved at fixture setup.
            var portalSettings = PortalSettingsService.Instance.GetPortalSettings(JaltaTec.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext());

            portalSettings.EnableGuestAccount = isGuestEnabled;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
            // The group is deleted before the Guest account is saved again, so the saved account
            // no longer depends on the test group.
            new ORM<Group>().Delete(newGroup, true);
            guestAccount.IsActive = isGuestActive;
            guestAccount.CanUsePortal = guestCanUsePortal;
            AccountService.Instance.Save(UserContextHolder.GetCurrent(), guestAccount);

        }

        /// <summary>
        /// Shared by the guest and named session flow tests: the form must load with its checkbox
        /// already true, then it is submitted.
        /// </summary>
        protected void AssertFlowExecution(BasePage flowPage)
        {
            // Check checkbox control value is set to true
            var checkBoxControl = flowPage.GetComponentByID<SilverCheckBox>("93435aa7-9b1f-4830-bee0-41d4266b3a93");
            //click run form
            var submitButton = flowPage.GetComponentByID<SilverButton>("cd006414-3320-48b5-8590-974daf82f468");

            FrameworkUnitTestAssertion.Assert(checkBoxControl.IsLoaded, "Fail: Checkbox is not loaded on the form.");
            FrameworkUnitTestAssertion.Assert(submitButton.IsLoaded, "Fail: Button is not loaded on the form.");
            // The checkbox is expected to start as true on this form; a false value means the form
            // did not load its input.
            FrameworkUnitTestAssertion.Assert(checkBoxControl.Value == true, "Fail: Checkbox control does not has given value, expected 'true' getting '" + checkBoxControl.Value + "'");

            //Run flow
            submitButton.Click();
            // Waiting for the spinner keeps later steps, like the completion dialog, from reading
            // the page before the flow finishes.
            flowPage.WaitUntilSpinnerGone();
        }

        private static void AssertPageExecution(HomePage reportViewerPage)
        {
            //Check Report Grid View
            var reportViewerPart = reportViewerPage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");


            // Grid view is forced so the column values can be read by column name.
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer is not loaded on 'BasicTestReportPage' not loaded.");
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer is not loaded with Grid View.");

            // The expected order differs from the report test below, with Carol repeated in
            // another position, because the page and the report list the rows differently.
            var expectedValuesColumn = new[] { "Alice", "Bob", "Carol", "Dave", "Carol" };
            // Actual values are read only for the failure message; the pass check is the
            // wait-based comparison below.
            var actualValuesColumn = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("First Name", 0, false);
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("First Name", 0, expectedValuesColumn, false), "Fail: 'First Name' column data values does not matched with expected values. Expected values :" + string.Join(",", expectedValuesColumn) + " Getting : " + string.Join(",", actualValuesColumn) + ".");
           

        }

        private static void AssertReportExecution(RunReportPage reportViewerPage)
        {
            reportViewerPage.ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(reportViewerPage.ReportViewerPart.ReportViewer.IsReportViewerPartLoaded(), " Report viewer part is not loaded on 'Basic Test Report Page'.");
            FrameworkUnitTestAssertion.Assert(reportViewerPage.ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer is not loaded with grid view.");

            // Here the two Carol rows are next to each other, unlike the page test above.
            var expectedValuesColumn = new[] { "Alice", "Bob", "Carol", "Carol", "Dave" };
            var actualValuesColumn = reportViewerPage.ReportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("First Name", 0, false);
            FrameworkUnitTestAssertion.Assert(reportViewerPage.ReportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("First Name", 0, expectedValuesColumn, false), "Fail: 'First Name' column data values does not matched with expected values. Expected values :" + string.Join(",", expectedValuesColumn) + " Getting : " + string.Join(",", actualValuesColumn) + ".");
        }
        #endregion
    }
}
