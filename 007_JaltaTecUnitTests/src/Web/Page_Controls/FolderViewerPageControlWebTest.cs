/*
 * Five browser tests for folder viewer components. One test reaches its page through the folder
 * tree and checks the report header. The other four open the same page and address folder viewers
 * by zero-based position through jQuery :eq, using indexes 0 to 3. Two helpers share a wait that
 * reads how many report header containers are visible and clicks the configuration icon when there
 * are none. AssertFolderViewerAndClickOnReportViewPicker then opens the change-report dialog and
 * expands one folder node in the picker tree, where callers look for child entries.
 * AssertReportOnFolderViewer instead reads the report name from the open header dialog and checks
 * that report data is present.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// NUnit fixture for the folder viewer page controls, tagged with the "Page Controls" test
    /// category.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class FolderViewerPageControlWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests and checks the Selenium configuration.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TestFolderViewerHeader()
        {
            // The test passes if a visible report header is found, even when the viewer has no
            // report selected.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler handler = new FolderTreeCommandHandler(driver);
                // The chained calls expand "Unit Tests" and then "UI Testing", select "Page
                // Controls", and only then call Execute.
                handler.Expand("Unit Tests").Expand("UI Testing").Click("Page Controls").Execute();
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "FolderViewerPage"); //All folder viewer and folder data control are place on this page.
                 
                //REFT_PC_0005_2 : Check about report header on folder viewer.
                IWebElement reportHeader = waitableDriver.GetElementByCssSelector(".reportHeader:visible");
                FrameworkUnitTestAssertion.AssertNotNull(reportHeader, "Report Header must be loaded even if none of report is selected.");
            });
        }

        /// <summary>
        /// Works on the viewer at index 0. It expands the given folder in the picker, clicks a
        /// named report under it, confirms with OK, and then checks that the viewer shows that
        /// report.
        /// </summary>
        [Test]
        public void FolderViewerWithCurrentFolderSelection()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "FolderViewerSilverpartPage");
                // Waits up to 5 seconds for the portal spinner before any viewer is looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The picker tree marks nodes with a reportid attribute, so this folder id is used
                // both to expand the node and to scope the search for the report beneath it.
                string reportTestingFolderId = "653b471b-838c-11e5-b2dd-902b34b80ee3";
                //REFT_PC_0006_2 : Asserts about folder viewer with current folder selection report setting as true.
                this.AssertFolderViewerAndClickOnReportViewPicker(waitableDriver, driver, 0, reportTestingFolderId);

                //REFT_PC_0006_4
                IWebElement reportTreeNode = waitableDriver.GetElementByCssSelector(string.Format(".report-view-picker:visible li[reportid='{0}'] ul li a span:contains('AccountReportWithDifferentMode')", reportTestingFolderId));
                FrameworkUnitTestAssertion.AssertNotNull(reportTreeNode, "Fail : Unable to find 'AccountReportWithDifferentMode' report inside 'Report Testing On Page' foler list category.");
                reportTreeNode.Click();

                //REFT_PC_0006_6
                IWebElement btnPickReport = waitableDriver.GetElementByCssSelector("#btnOk");
                FrameworkUnitTestAssertion.AssertNotNull(btnPickReport, "Fail : Unable to find pick report button on change report dialog");
                btnPickReport.Click();
                // Waits for the spinner to clear before checking the viewer, because picking a
                // report reloads it.
                homePage.WaitUntilSpinnerGone();
                this.AssertReportOnFolderViewer(waitableDriver, driver, 0, "AccountReportWithDifferentMode");
            });
        }

        /// <summary>
        /// Works on the viewer at index 1. It first checks the preselected report and then opens
        /// the picker on that same viewer to check that "Browse All Reports" is listed.
        /// </summary>
        [Test]
        public void FolderViewerWithDefaultReportSelection()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "FolderViewerSilverpartPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //REFT_PC_0007_2 : Asserts about folder viewer with current folder selection report setting as true.
                this.AssertReportOnFolderViewer(waitableDriver, driver, 1, "Entities in Reports Testing Folder"); //REFT_PC_0007_5

                string browseAllReportsFolderId = "882d54e6-6f12-11e4-9010-bbe00278d969";
                //REFT_PC_0007_6 : Use can browse report by using change report link.
                this.AssertFolderViewerAndClickOnReportViewPicker(waitableDriver, driver, 1, browseAllReportsFolderId);
                IWebElement reportTreeNode = waitableDriver.GetElementByCssSelector(string.Format(".report-view-picker:visible ul li a:contains('Browse All Reports')"));
                FrameworkUnitTestAssertion.AssertNotNull(reportTreeNode, "Fail : Unable to find 'Browse All Reports' folder in folder viewer list.");
            });
        }

        [Test]
        public void FolderViewerWithSelectionOfReportAsFalse()
        {
            // Works on the viewer at index 2 and uses direct scripts instead of waiting lookups,
            // because both checks expect an element to be absent.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "FolderViewerSilverpartPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The script returns the jQuery match count, which Convert.ToInt32 turns into an
                // int; only a count of 0 passes.
                int actualNumberOfChangeReportLink = Convert.ToInt32(driver.ExecuteScript("return $('div[data-component-name = \"FolderViewer\"]:eq(2) div.reportViewPicker').length"));
                FrameworkUnitTestAssertion.Assert(actualNumberOfChangeReportLink.Equals(0), "Fail : Their should be no report view picker element to visible as 'Selection Of Report' property of 'Folder Viewer' set to false.");//REFT_PC_0008_2

                // Indexing an empty jQuery result with [0] gives undefined, which the driver
                // returns as null, so the null assertion passes only when no report viewer data
                // exists.
                IWebElement folderViewerReportData = driver.ExecuteScript("return $('div[data-component-name = \"FolderViewer\"]:eq(2) div.reportViewerData')[0]") as IWebElement;
                FrameworkUnitTestAssertion.AssertIsNull(folderViewerReportData, string.Format("Fail : There should be no report viewer to be present as no report is selected for the folder viewer."));//REFT_PC_0008_3
            });
        }

        [Test]
        public void FolderViewerWithDefaultReportAndSelectionOfReportAsFalse()
        {
            // Works on the viewer at index 3, which has no picker but must still show report data.
            // The data lookup therefore uses the waiting helper.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "FolderViewerSilverpartPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                int actualNumberOfChangeReportLink = Convert.ToInt32(driver.ExecuteScript("return $('div[data-component-name = \"FolderViewer\"]:eq(3) div.reportViewPicker').length"));
                FrameworkUnitTestAssertion.Assert(actualNumberOfChangeReportLink.Equals(0), "Fail : Their should be no report view picker element to visible as 'Selection Of Report' property of 'Folder Viewer' set to false.");//REFT_PC_0009_2

                IWebElement folderViewerReportData = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name = 'FolderViewer']:eq(3) div.reportViewerData"));
                FrameworkUnitTestAssertion.AssertNotNull(folderViewerReportData, string.Format("Fail : Unable to find report viewer for 'Account Report For View Integration Web Test' report on folder viewer."));
            });
        }

        /// <summary>
        /// Will click on the report change link according to indexing of the folder viewer.
        /// </summary>
        private void AssertFolderViewerAndClickOnReportViewPicker(WebDriverWait waitableDriver,RemoteWebDriver driver, int folderViewerIndex, string folderId)
        {
            // Wait for the element to visible.
            IWebElement folderViewer = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name = 'FolderViewer']:eq({0})", folderViewerIndex));
            // The folder viewer at the given index must exist before its header panel is searched.
            FrameworkUnitTestAssertion.AssertNotNull(folderViewer, "Fail : Folder viewer with current folder selection not found.");
            // The panel is kept because the wait below looks for the configuration icon inside it.
            IWebElement reportHeaderPanel = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name = 'FolderViewer']:eq({0}) .ReportHeaderPanButtonsFilterBar", folderViewerIndex));
            FrameworkUnitTestAssertion.AssertNotNull(reportHeaderPanel, "Fail : Report header left panel on folder viewer not found");
            // Report config button is visible only on the mouse hover.
            object reportHeaderButtonsPanelState = waitableDriver.UntilWithoutTimeout(d =>
            {
                // The callback gets the driver from the wait; if that driver cannot run scripts,
                // it returns null and no result is produced.
                if (d is IJavaScriptExecutor)
                {
                    IJavaScriptExecutor jsExecutor = d as IJavaScriptExecutor;
                    // Counts the visible report header containers inside this one viewer, using
                    // the index as its :eq position.
                    object windowState = jsExecutor.ExecuteScript(string.Format("return $(\"div[data-component-name = 'FolderViewer']:eq(" + folderViewerIndex + ") .report-header-container:visible\").length"));
                    // A count of exactly 1 gives a non-null result. For example, a first pass that
                    // sees 0 clicks the icon and returns null, and a later pass that sees 1
                    // returns "closed".
                    if (Convert.ToInt32(windowState).Equals(1))
                    {
                        return "closed";
                    }
                    else
                    {
                        // The icon is looked up inside the captured header panel, so another
                        // viewer's icon cannot be clicked.
                        IWebElement gridConfigurationIcon = waitableDriver.GetElementByCssSelector(reportHeaderPanel,".gridConfigureReport");
                        FrameworkUnitTestAssertion.AssertNotNull(gridConfigurationIcon, "Fail: Configuration icon does not visible on the report viewer.");
                        gridConfigurationIcon.Click();
                        return null;
                    }
                }
                return null;
            });
            // The wait must end with a non-null result, which happens only when one header
            // container was counted as visible.
            FrameworkUnitTestAssertion.AssertNotNull(reportHeaderButtonsPanelState, string.Format("Fail : Report header dialog does not visible after clicked on the config icon"));
            // The change link is taken from whichever report header dialog is visible, not scoped
            // to the viewer index.
            IWebElement btnchangeReport = waitableDriver.GetElementByCssSelector(".report-header-dialog:visible .change-report-link");
            FrameworkUnitTestAssertion.AssertNotNull(btnchangeReport, "Fail: Report change link does not visible on report header dialog.");
            btnchangeReport.Click();
            // Takes the first element with the ui-dialog class and then looks for the picker tree
            // inside it.
            IWebElement reportPickerDialog = waitableDriver.GetElementByCssSelector(".ui-dialog");
            FrameworkUnitTestAssertion.AssertNotNull(reportPickerDialog, "Fail: Report pick dialog does not visible after clicked on the report change link.");
            IWebElement reportTreeView = waitableDriver.GetElementByCssSelector(reportPickerDialog, ".report-view-picker");
            FrameworkUnitTestAssertion.AssertNotNull(reportTreeView, "Fail: Report view picker area does not visible.");
            // A favourites node whose reportid is "FAV" must be present in the picker whichever
            // folder is requested.
            IWebElement favNode = waitableDriver.GetElementByCssSelector(string.Format(".report-view-picker:visible ul li[reportid= 'FAV']"));
            FrameworkUnitTestAssertion.AssertNotNull(favNode, "Fail : Unable to find favourite folder in folder viewer list.");
            // Finds the folder node whose reportid attribute equals folderId.
            IWebElement reportingSelectionFolerNode = waitableDriver.GetElementByCssSelector(string.Format(".report-view-picker:visible ul li[reportid= '{0}']", folderId));
            FrameworkUnitTestAssertion.AssertNotNull(reportingSelectionFolerNode, string.Format("Fail : Unable to find folder'Report Testings' of folder id '{0}' in folder viewer list.", folderId));
            // The first jstree icon inside the folder node is clicked to expand it, so that
            // callers can then search its nested list items.
            IWebElement reportTreeExpandIcon = waitableDriver.GetElementByCssSelector(reportingSelectionFolerNode, "i.jstree-icon:eq(0)");
            FrameworkUnitTestAssertion.AssertNotNull(reportTreeExpandIcon, "Fail : Unable to find folder viewer list tree icon in folder viewer list");
            reportTreeExpandIcon.Click();
        }

        /// <summary>
        /// Opens the viewer's header dialog with the same wait as the picker helper. It then
        /// requires the dialog's report name to equal expectedReportName exactly and requires the
        /// viewer's report data area to exist.
        /// </summary>
        private void AssertReportOnFolderViewer(WebDriverWait waitableDriver, RemoteWebDriver driver, int folderViewerIndex, string expectedReportName)
        {
            IWebElement reportHeaderPanel = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name = 'FolderViewer']:eq({0}) .ReportHeaderPanButtonsFilterBar",folderViewerIndex));
            FrameworkUnitTestAssertion.AssertNotNull(reportHeaderPanel, "Fail : Report header left panel on folder viewer not found");
            // Report config button is visible only on the mouse hover.
            object reportHeaderButtonsPanelState = waitableDriver.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor)
                {
                    IJavaScriptExecutor jsExecutor = d as IJavaScriptExecutor;
                    // Like the picker helper, this counts only the visible header containers of
                    // the viewer at folderViewerIndex.
                    object windowState = jsExecutor.ExecuteScript(string.Format("return $(\"div[data-component-name = 'FolderViewer']:eq(" + folderViewerIndex + ") .report-header-container:visible\").length"));
                    if (Convert.ToInt32(windowState).Equals(1))
                    {
                        return "closed";
                    }
                    else
                    {
                        // The icon is found inside this viewer's header panel and clicked when no
                        // container is counted as visible.
                        IWebElement gridConfigurationIcon = waitableDriver.GetElementByCssSelector(reportHeaderPanel, ".gridConfigureReport");
                        FrameworkUnitTestAssertion.AssertNotNull(gridConfigurationIcon, "Fail: Configuration icon does not visible on the report viewer.");
                        gridConfigurationIcon.Click();
                        return null;
                    }
                }
                return null;
            });
            // Only a pass that saw exactly one visible container lets the name check run.
            FrameworkUnitTestAssertion.AssertNotNull(reportHeaderButtonsPanelState, string.Format("Fail : Report header dialog does not visible after clicked on the config icon"));
            // Report header dialog should visible after click on the config icon and should show chosen report.
            string actualReport = driver.ExecuteScript(string.Format("return $('.report-header-dialog:visible .change-report-container.header-content').text()")) as string;
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualReport) && actualReport.Equals(expectedReportName), string.Format("Fail : Report name does not matched. Expected value is '{0}' and actual is '{1}'.", expectedReportName, actualReport));
            // Report Should visible on the folder viewer.
            IWebElement actualReportData = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name = 'FolderViewer']:eq({0}) .reportViewerData",folderViewerIndex));
            FrameworkUnitTestAssertion.AssertNotNull(actualReportData, string.Format("Fail : Unable to find report viewer for '{0}' report.", expectedReportName));
        }
    }
}
