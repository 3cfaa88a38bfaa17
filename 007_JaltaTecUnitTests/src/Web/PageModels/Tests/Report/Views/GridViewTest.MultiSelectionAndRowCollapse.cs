/*
 * Selenium UI tests run under NUnit that drive a report viewer's grid view in a browser, covering
 * row selection by click, row selection by keyboard, a report whose multi-select mode is on from
 * load, and collapsing and expanding grouped rows. Each test builds a HomePage from the shared
 * folder id and a page name, waits for the portal spinner, looks up the viewer part by component
 * id, forces Grid mode and checks that the part and view loaded. The remaining steps run in a try
 * whose finally resets the header configuration and sets Grid mode again. Inside a test, each
 * assertion depends on the selection or collapse state left by the steps before it, so steps
 * cannot be reordered freely.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Browser;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Test Cases for Grid View
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder id for Page report view pages
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Test for 
        /// 1. Multiple and Single select mode by doing the row selections by using click
        /// </summary>
        [Test]
        public void MultiSelectionTest()
        {
            // The page name picks a page in GRID_VIEW_FOLDER_ID and the component id picks the
            // viewer part on that page; the same id is used again in finally to look the part up
            // after the reset.
            string pageName = "BasicGridViewTestPage";
            string reportComponentID = "f82b7275-9285-41a6-96e2-7877b6d98994";
            // Used only for the spinner wait through TimeSpan.FromSeconds; the later row checks
            // pass their own literal 5.
            int defaultWaitTime = 5;
            // Fetched through the service layer under the current user context before the browser
            // starts; the length of this array is the row count that select-all must reach, so the
            // check passes only when the grid lists exactly that many rows.
            Account[] allAccounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());

            // RunTest hands the lambda a RemoteWebDriver, and every browser step, the try and the
            // finally all run inside that lambda.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waiting for the spinner before GetComponentByID keeps the lookup from running
                // while the portal is still loading.
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(defaultWaitTime));
                JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportPart = hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);

                // Grid mode is set before the load checks, because the GridView queries that
                // follow assume the grid is the active view.
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // These two checks sit before the try, so if either fails, the reset in finally
                // does not run.
                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.IsReportViewerPartLoaded(),
                        "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                try
                {
                    // Switches the header to multi-select so that each row shows a selection icon;
                    // every click-selection step below needs this mode.
                    reportPart.ReportViewer.ReportHeader.EnableMultiSelectMode();

                    // Row indexes start at zero, so 0 is the first row, as the messages say.
                    int rowId = 0;
                    // Visibility is checked before each click so that a missing icon fails with
                    // its own message and not as a failed click.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for first row is not visible");

                    // In multi-select mode a click on the icon toggles that row, and earlier
                    // selections stay in place.
                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for first row is not checked after clicking on it");

                    // Row 0 stays checked while row 1 is added; after row 2 the selection holds
                    // rows 0, 1 and 2.
                    rowId = 1;
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for second row is not visible");

                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for second row is not checked after clicking on it");

                    rowId = 2;
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for third row is not visible");

                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for third row is not checked after clicking on it");

                    // 3 is the three rows 0, 1 and 2 clicked above.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 3,
                        "Fail: RVSP: After multi-selection action performed it is expected that 3 rows will be selected but they are not selected here.");

                    // GroupActions is built on the same driver and is expected to show once rows
                    // are selected.
                    GroupActions groupActionsPart = new GroupActions(driver);
                    FrameworkUnitTestAssertion.Assert(groupActionsPart.IsVisibleWithWait(5),
                        "Fail: RVSP: Group Action List dialog box is not visible after multi - selection operation performed");

                    // The whole label text is matched as one literal string.
                    FrameworkUnitTestAssertion.Assert(groupActionsPart.HasActionPresent("Add/Remove Groups 3/3"),
                        "Group actions dialog not showing correct actions.");

                    // Clicking an icon that is already checked clears it, so the count drops from
                    // 3 to 2 and rows 0 and 2 stay selected.
                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasRowSelectIconChecked(1, 5),
                        "Fail: RVSP: Multi-Selection Icon for second row (which is already checked) is not un-checked after clicking on it ");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 2,
                        "Fail: RVSP: After 1 row deselected form 3 selected rows, it is expected that 2 rows are be selected. But here count is not 2.");

                    // Row 2 is toggled off next, so the count goes from 2 to 1 and only row 0
                    // stays selected.
                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(2);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 1,
                        "Fail: RVSP: After 2 rows deselected form 3 selected rows, it is expected that 1 row is selected. But here count is not 1.");

                    // The select-all icon must be visible in multi-select mode before
                    // SelectAllRows is called.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasSelectAllIconVisible(),
                        "Fail: RVSP: After multi- selection enabled, Select all icon not visible");

                    // Count() on the array gives its length, for example 12 accounts means 12
                    // expected rows.
                    int numberOfRows = allAccounts.Count();

                    // With only row 0 selected, the first SelectAllRows is expected to select
                    // every row; the count is compared with a 2 second allowance.
                    reportPart.ReportViewer.GridView.SelectAllRows();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.MatchSelectedRowCountWithWait(numberOfRows, TimeSpan.FromSeconds(2)),
                        $"Fail: RVSP: After selecting all rows by clicking select all button, It is expected that all '{numberOfRows}' rows should be selected, but selected row count is '{ reportPart.ReportViewer.GridView.GetSelectedRowsCount() }'.");

                    // A second SelectAllRows is expected to act as deselect-all, taking the count
                    // from the full total to 0.
                    reportPart.ReportViewer.GridView.SelectAllRows();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 0,
                        "Fail: RVSP: After delecting all rows by clicking deselect all button, It is expected that 0 rows will be selected, but selected row count is not 0.");

                    // In single-select mode both the select-all icon and the per-row icons are
                    // expected to be hidden.
                    reportPart.ReportViewer.ReportHeader.EnableSingleSelectMode();
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasSelectAllIconVisible(),
                        "Fail: RVSP: After Single- selection enabled, select all icon should not be visible");
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(0),
                        "Fail: RVSP: Multi-Selection Icon for first row is visible is still visible when Single-Select is enabled");
                }
                finally
                {
                    //Reset the Grid View
                    reportPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The returned part is not stored, so the next line sets the mode on the
                    // reportPart obtained before the try.
                    hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);
                    // Grid mode is set again after Reset so the view is left in Grid mode.
                    reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Test for 
        /// 2. Multiple and Single select mode by doing the row selections by using keyboard
        /// </summary>
        [Test]
        public void MultiSelectionByKeysTest()
        {
            string pageName = "BasicGridViewTestPage";
            string reportComponentID = "f82b7275-9285-41a6-96e2-7877b6d98994";
            int defaultWaitTime = 5;
            // As in the click test, the account count sets the total expected after the Ctrl+A
            // step.
            Account[] allAccounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());

            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(defaultWaitTime));
                JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportPart = hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);

                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.IsReportViewerPartLoaded(),
                        "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                try
                {
                    // Multi-select must be on before row 0 is clicked, because that click is the
                    // anchor for the Shift selection.
                    reportPart.ReportViewer.ReportHeader.EnableMultiSelectMode();

                    int rowId = 0;
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for first row is not visible");

                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for first row is not checked after clicking on it");

                    //Testing row selection using Shift key
                    reportPart.ReportViewer.GridView.DoMultipleSelectionByShiftKey(2);

                    // Shift-selecting up to row 2 from the anchor at row 0 should check rows 1 and
                    // 2, which with row 0 gives the count of 3 checked below.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(1, 5),
                        "Fail: RVSP: Multi-Selection Icon for second row is not checked after performing multi-select action by using shift key");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(2, 5),
                        "Fail: RVSP: Multi-Selection Icon for third row is not checked after performing multi-select action by using shift key");

                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 3,
                        "Fail: RVSP: After performing multi-select action by using shift key, It is expected that 3 rows will be selected");

                    // Switching to single-select and back clears the earlier selection; the count
                    // of 3 expected at the shift plus down check below holds only when rows 0 and
                    // 1 are no longer selected.
                    reportPart.ReportViewer.ReportHeader.EnableSingleSelectMode();
                    reportPart.ReportViewer.ReportHeader.EnableMultiSelectMode();

                    rowId = 2;
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for third row is not visible");

                    // Row 2 becomes the new anchor for the arrow-key selection.
                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for third row is not checked after clicking on it");

                    // Two presses of shift plus ArrowDown from row 2 extend the range to rows 3
                    // and 4.
                    reportPart.ReportViewer.GridView.DoMultipleRowsSelectionByNavigationKeys("down", 2);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(3, 5),
                    "Fail: RVSP: Multi-Selection Icon for forth row is not checked after performing multi-select action by using shift + ArrowDown key");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(4, 5),
                    "Fail: RVSP: Multi-Selection Icon for fifth row is not checked after performing multi-select action by using + ArrowDown key");
                    // 3 is rows 2, 3 and 4.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 3,
                            "Fail : After performing multi-select action by using shift+ArrowDown keys, It is expected that 3 rows will be selected");

                    // With the anchor still at row 2, four presses up from row 4 reach row 0, so
                    // the range becomes rows 0 to 2; rows 3 and 4 drop out and the count stays 3,
                    // which the checks below expect.
                    reportPart.ReportViewer.GridView.DoMultipleRowsSelectionByNavigationKeys("up", 4);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(1, 5),
                    "Fail: RVSP: Multi-Selection Icon for second row is not checked after performing multi-select action by using shift+ArrowUp key");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(0, 5),
                    "Fail: RVSP: Multi-Selection Icon for first row is not checked after performing multi-select action by using shift+ArrowUp key");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 3,
                            "Fail: RVSP: After performing multi-select action by using shift+ArrowUp keys, It is expected that 3 rows will be selected");

                    // Toggling the mode again clears the selection before the keyboard select-all.
                    reportPart.ReportViewer.ReportHeader.EnableSingleSelectMode();
                    reportPart.ReportViewer.ReportHeader.EnableMultiSelectMode();

                    rowId = 0;
                    // Row 0 is selected first, so select-all by keys starts from one selected row
                    // in the grid.
                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);

                    reportPart.ReportViewer.GridView.SelectAllRowsByKeys();
                    int numberOfRows = allAccounts.Count();
                    // The message is built before Assert runs, as in the click test, so the
                    // selected count is read here in either outcome.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.MatchSelectedRowCountWithWait(numberOfRows, TimeSpan.FromSeconds(2)),
                        $"Fail: RVSP: After selecting all rows by Ctrl+A, It is expected that all '{numberOfRows}' rows should be selected, but selected row count is '{ reportPart.ReportViewer.GridView.GetSelectedRowsCount() }'.");
                }
                finally
                {
                    //Reset the Grid View
                    reportPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);
                    reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks a report whose multi-select mode is on from load; unlike the two tests above, it
        /// never calls EnableMultiSelectMode.
        /// </summary>
        [Test]
        public void MultiSelectionModeONOnReportLoadTest()
        {
            // A different page and viewer part from the other tests, set up with multi-select
            // active when it loads.
            string pageName = "ReportViewerWithCustomDataType";
            string reportComponentID = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            // No accounts are fetched here because every count below is a fixed number.
            int defaultWaitTime = 5;
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(defaultWaitTime));
                JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportPart = hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);

                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.IsReportViewerPartLoaded(),
                        "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                try
                {
                    // The select-all icon is checked first, with no mode change made, to show
                    // multi-select is on by default.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasSelectAllIconVisible(),
                        "Fail: RVSP: As multi-selection enabled by default, still select all icon not visible");

                    // Selection starts at row 1, not row 0, so rows 1 and 2 are the pair selected
                    // and then cleared.
                    int rowId = 1;
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for second row is not visible");

                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for second row is not checked after clicking on it");

                    rowId = 2;
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(rowId),
                        "Fail: RVSP: Multi-Selection Icon for third row is not visible");

                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(rowId);
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowSelectIconChecked(rowId, 5),
                        "Fail: RVSP: Multi-Selection Icon for third row is not checked after clicking on it");

                    // 2 is rows 1 and 2.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 2,
                        "Fail: RVSP: After selecting 2 rows by clicking on their multi selection icon, It is expected that 2 rows will be selected, but selected row count is not 2.");

                    // Each checked icon is clicked again to clear it, taking the count from 2 to 1
                    // to 0.
                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasRowSelectIconChecked(1, 5),
                        "Fail: RVSP: Multi-Selection Icon (which is already checked) for second row is not un-checked after clicking on it");

                    reportPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(2);
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasRowSelectIconChecked(2, 5),
                        "Fail: RVSP: Multi-Selection Icon (which is already checked) for third row is not un-checked after clicking on it");

                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.GetSelectedRowsCount() == 0,
                        "Fail: RVSP: After De-selecting 2 of 2 selected rows by clicking on their multi selection icon, It is expected that 0 rows will be selected, but selected row count is not 0.");

                    // Turning off the default multi-select mode must hide both the row icons and
                    // the select-all icon.
                    reportPart.ReportViewer.ReportHeader.EnableSingleSelectMode();
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasRowSelectionIconVisible(1),
                        "Fail: RVSP: After default enabled multi-select mode disabled, Multi-Selection Icon for second row is still visible");
                    FrameworkUnitTestAssertion.Assert(!reportPart.ReportViewer.GridView.HasSelectAllIconVisible(),
                        "Fail: RVSP: After default enabled multi-select mode disabled, still select all icon visible");
                }
                finally
                {
                    //Reset the Grid View
                    reportPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Unlike the first two tests, the part found after Reset is stored back into
                    // reportPart before Grid mode is set.
                    reportPart = hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);
                    reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Test for 
        /// 1. Grouped Report Row collapse and expand functionalities
        /// </summary>
        [Test]
        public void RowCollapseExpandTest()
        {
            // This page holds a grouped report, and the test expects its first grouping to show as
            // expanded on load.
            string pageName = "DefaultSortedGroupedReportsPage";
            string reportComponentID = "d5cd386b-f1ba-4171-a361-23ffe89c1afc";
            int defaultWaitTime = 5;

            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(defaultWaitTime));
                JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportPart = hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);
                
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.IsReportViewerPartLoaded(),
                        "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.IsViewLoaded(),
                        "Report View not loaded with Grid View");

                try
                {
                    //Expand behavior
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : Report loaded in GridView expanded mode, still first row is collapsed");

                    // The header configuration dialog is opened and checked before
                    // CollapseAllGroupings and ExpandAllGroupings are called on the header.
                    reportPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),
                        "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");

                    // HasRowExpanded takes a row index and the expected state, so false asserts
                    // that row 0 is collapsed.
                    reportPart.ReportViewer.ReportHeader.CollapseAllGroupings();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed, first row need to be in collapse mode");

                    // ExpandAllGroupings reverses the collapse, and row 0 is expected to be
                    // expanded again.
                    reportPart.ReportViewer.ReportHeader.ExpandAllGroupings();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : After grid expand action performed, first row need to be in expanded mode");

                    //Specific Grouping Row expand
                    reportPart.ReportViewer.GridView.ClickOnGropingRow(0, 0);
                    // The first ClickOnGropingRow(0, 0) collapses the first grouping row; the next
                    // two calls with the same arguments expand and then collapse it.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, false), 
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    // The icon on the grouping row is checked apart from the data rows, so a
                    // mismatch between icon and content fails on its own.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    reportPart.ReportViewer.GridView.ClickOnGropingRow(0, 0);
                    // The second click on the same grouping row expands it, so both its data rows
                    // and its icon must show expanded.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, true),
                        "Fail : RVSP : after expanded first grouping row, its data rows has to be visible, but they are not.");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, true, 0),
                        "Fail : RVSP : After grid expand action performed on first grouping row, its Expand/Collapse icon has to be in expanded mode");

                    //Specific Grouping Row Collapse
                    reportPart.ReportViewer.GridView.ClickOnGropingRow(0, 0);
                    // The third click leaves the first group collapsed, which is the state the
                    // Refresh check below depends on.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // After Refresh the first group must still be collapsed, so the collapse state
                    // has to survive a reload of the report.
                    reportPart.ReportViewer.ReportHeader.Refresh();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    //Nested event handling test
                    reportPart.ReportViewer.GridView.ClickOnGropingRow(1, 0);
                    // Collapsing grouping row 1 is checked by passing 3 to HasRowExpanded and 1 to
                    // HasExpandedIconOnGroupingRow, so the two methods take different indexes for
                    // the same grouping.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(3, false),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its data rows has to be hidden");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : RVSP : After grid collapse action performed first grouping row, its Expand/Collapse icon has to be in collapsed mode");

                    // After a second Refresh both groups must stay collapsed: the first from the
                    // earlier clicks and the second from the click above.
                    reportPart.ReportViewer.ReportHeader.Refresh();
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(0, false),
                            "Fail : RVSP : After refresh action performed, Data rows under collapsed 'First' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(0, false, 0),
                        "Fail : RVSP : After refresh action performed, First grouping row Expand/Collapse icon has to be in collapsed mode");

                    // This check and the next one cover the second grouping after the refresh,
                    // using the same indexes 3 and 1 as before it.
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasRowExpanded(3, false),
                        "Fail : RVSP : After refresh action performed, Data rows under collapsed 'Second' grouping row has to be hidden");
                    FrameworkUnitTestAssertion.Assert(reportPart.ReportViewer.GridView.HasExpandedIconOnGroupingRow(1, false, 0),
                        "Fail : RVSP : After refresh action performed, Second grouping row Expand/Collapse icon has to be in collapsed mode");

                }
                finally
                {
                    //Reset the Grid View
                    reportPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // The reset clears the collapse and selection changes so the next run starts
                    // from the page's defaults, and Grid mode is then set again.
                    reportPart = hp.GetComponentByID<JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart>(reportComponentID);
                    reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
