using System;
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    public class ReportViewerTest
    {
        [Test]
        public void ReportHeaderActionButtonsAsDisabled()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The first argument is the folder that holds the test page, and the second is the
                // page name.
                HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "ActionsButtonsShowHidePage");
                // The wait is capped at five seconds. The viewers below are looked up only after
                // the portal spinner clears.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Verify report header icons is enable or disable as per the settings  
                //Report viewer with default config with grid view 
                ReportViewerPart reportPart1 = homePage.GetComponentByID<ReportViewerPart>("71d3735c-c5d0-4a87-a437-09d226730df4");
                // Each viewer is forced into grid view before its checks, because the grouping
                // steps act on grid column headers.
                reportPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The spinner wait comes before the load check so the assertion sees the finished
                // grid and not a view that is still loading.
                reportPart1.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportPart1.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");

                //Report viewer with all icons are enable
                ReportViewerPart reportPart2 = homePage.GetComponentByID<ReportViewerPart>("15992817-8281-4d47-8bba-0a105d351cfa");
                reportPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportPart2.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");

                // The third viewer mixes the settings: Save is expected to be shown, while Edit
                // Report, Print and Refresh are expected to be hidden.
                ReportViewerPart reportPart3 = homePage.GetComponentByID<ReportViewerPart>("a74d39f6-75f2-44a0-a54f-fc331c734253");
                reportPart3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportPart3.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportPart3.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");


                // All three viewers are loaded before the try block. This means the finally block
                // can always reset the first two without running into null references.
                try
                {
                    // Validate the header icon as with default report viewer configuration 
                    reportPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    //"Save" action icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Save), "Fail: Report Viewer header dialog has 'Save' action icon even when it is disabled");

                    //"Edit Report" action icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.EditReport), "Fail: Report Viewer header dialog has 'Edit Report' action icon even when it is disabled");

                    //"Print" action icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Print), "Fail: Report Viewer header dialog has 'Print' action icon even when it is disabled");

                    //"Refresh" action icon icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasRefreshIcon(), "Fail: Report Viewer header has 'Refresh' action icon even when it is disabled");

                    //"Edit Filter" (runtime filter) action icon icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasRunTimeEditFilterIcon(), "Fail: Report Viewer header has 'Edit Filter' (runtime filter) action icon even when 'Show Edit Filter As' property set to none");

                    //Add grouping to first column and then check "expand/collapse" and "ad hoc chart" icons are not visible
                    reportPart1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Age", 0);
                    // The dialog is reopened after grouping so the expand/collapse and chart
                    // checks see the header as it stands with a grouped column. Here both icons
                    // are still expected to be absent, because this viewer's settings turn them
                    // off.
                    reportPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    //"Grid Expand/Collapse" action icon icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse), "Fail: Even after adding grouping 'expand/collapse' icon must not be visible as it is disabled from settings");

                    //"Add Chart" action icon icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart1.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.AddChart), "Fail: Even after adding grouping 'add ad-hoc chart' icon must not be visible as it is disabled from settings");


                    // Validate the header icon as with Report viewer with all icons are enable
                    reportPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    //"Save" action icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Save), "Fail: Report Viewer header dialog does not have 'Save' action icon even when it is enabled");

                    //"Edit Report" action icon icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.EditReport), "Fail: Report Viewer header dialog does not have 'Edit Report' action icon even when it is enabled");

                    //"Print" action icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Print), "Fail: Report Viewer header dialog does not have 'Print' action icon even when it is enabled");

                    //"Refresh" action icon icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasRefreshIcon(), "Fail: Report Viewer header does not have 'Refresh' action icon even when it is enabled");

                    //"Edit Filter" (runtime filter) action icon icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasRunTimeEditFilterIcon(), "Fail: Report Viewer header does not have 'Edit Filter' (runtime filter) action icon even when 'Show Edit Filter As' property set to Button");

                    //Add grouping to first column and then check "expand/collapse" and "ad hoc chart" icons are visible
                    reportPart2.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Age", 0);
                    // Grouping changes which header actions apply, so the configuration dialog is
                    // opened again to read its state after grouping. The expand/collapse and chart
                    // checks here expect both icons to be present.
                    reportPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    //"Grid Expand/Collapse" action icon icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse), "Fail: After adding grouping 'expand/collapse' icon must be visible");

                    //"Add Chart" action icon icon must be visible
                    FrameworkUnitTestAssertion.Assert(reportPart2.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.AddChart), "Fail: After adding grouping 'add ad-hoc chart' icon must be visible");


                    // Validate the header icon of the third report viewer
                    reportPart3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    //"Save" action icon must be visible always
                    FrameworkUnitTestAssertion.Assert(reportPart3.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Save), "Fail: Report Viewer header dialog does not have 'Save' action icon even when it is enabled");

                    //"Edit Report" action icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart3.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.EditReport), "Fail: Report Viewer header dialog has 'EditReport' action icon even when it is disabled");

                    //"Print" action icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart3.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.Print), "Fail: Report Viewer header dialog has 'Print' action icon even when it is disabled");

                    //"Refresh" action icon icon must not be visible
                    FrameworkUnitTestAssertion.Assert(!reportPart3.ReportViewer.ReportHeader.HasRefreshIcon(), "Fail: Report Viewer header has 'Refresh' action icon even when it is disabled");
                }
                finally
                {
                    // Cleanup runs even when an assertion fails, so the shared page does not keep
                    // open dialogs or grouping for later tests. Only the first two viewers are
                    // reset, because only they had grouping added. The third viewer was only
                    // opened and inspected.
                    reportPart1.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportPart2.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();

                    // This fetches the first viewer again by its ID after the reset. The result is
                    // assigned to the local variable and not used further in this method.
                    reportPart1 = homePage.GetComponentByID<ReportViewerPart>("71d3735c-c5d0-4a87-a437-09d226730df4");
                }
            });
        }

        [Test]
        public void HideEditIconForUserWithoutEditPermission()
        {
            // A fresh account is created for each run, so the permission result depends only on
            // the grants made below and not on the running user's rights.
            Account newUser = Helpers.GetNewAccount();

            // The new account joins the designers group and gets full folder rights. That way the
            // only thing keeping Edit hidden is the missing edit permission on the report itself,
            // not a general lack of access.
            AccountService.Instance.AddAccountToGroups(UserContextHolder.GetCurrent(), newUser.AccountID, "DESIGNERS GROUP");
            // These rights are granted on the same folder the page is opened from. They are
            // revoked in the finally block below so they do not carry over to other tests.
            FolderService.Instance.AddAccountPermission(UserContextHolder.GetCurrent(), "a2f90638-e183-11e7-b04a-902b34bb47a3", newUser.AccountID, FolderPermission.Read | FolderPermission.Write | FolderPermission.Administer);

            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The try covers only the browser steps. The account and rights are created before
                // it, so a failure while creating them skips cleanup.
                try
                {
                    // The page is opened signed in as the new user instead of the default test
                    // account, so the header is shown with that user's permissions.
                    HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "BasicTestPage", newUser.EmailAddress, "<test-user-password>");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    //Validate the header icon as follow
                    ReportViewerPart rvPart1 = homePage.GetComponentByID<ReportViewerPart>("38408125-b2f4-42c9-b87a-044635f82576");
                    rvPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    rvPart1.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.IsReportViewerPartLoaded(), "'BasicTestPage' Page not loaded");

                    FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                    //Check header icon
                    FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.ReportHeader.IsReportHeaderLoaded(), "Fail : Report header is not loaded");
                    // The configuration icon must be present, because the Edit action is looked
                    // for inside the dialog it opens.
                    FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");

                    //Open configuration box
                    rvPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The dialog is waited for before the Edit check. Otherwise "icon not present"
                    // could pass only because the dialog had not rendered yet.
                    FrameworkUnitTestAssertion.Assert(rvPart1.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");

                    //Verify "Edit" icon is not visible for user as design time permissions
                    FrameworkUnitTestAssertion.Assert(!rvPart1.ReportViewer.ReportHeader.IsEditReportIconPresent(), "Fail: Edit action found on report header dialog even user '" + newUser.EmailAddress + "' don't have permission of edit");
                }
                finally
                {
                    // Folder rights are revoked before the account is deleted, and this runs
                    // whether or not the assertions passed.
                    FolderService.Instance.RevokeAccountPermission(UserContextHolder.GetCurrent(), "a2f90638-e183-11e7-b04a-902b34bb47a3", newUser.AccountID);
                    new ORM<Account>().Delete(newUser, true);
                }
            });
        }
    }
}
