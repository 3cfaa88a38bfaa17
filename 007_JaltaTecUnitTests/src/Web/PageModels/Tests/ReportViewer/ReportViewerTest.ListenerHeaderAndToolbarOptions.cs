/*
 * Browser tests for report viewer parts on portal pages, driven through a Selenium
 * RemoteWebDriver. Each test passes a lambda to WebTestRunner.RunTest, which supplies the driver.
 * The lambda builds a HomePage from a folder ID and page name, waits for the portal spinner, and
 * looks up ReportViewerPart components by ID. It sets each part's ReportViewMode before using that
 * view's page model, then checks results with FrameworkUnitTestAssertion. Two tests change report
 * state through selection, search, reset or grouping, so they run that work in try/finally and
 * call CommonReportViewTest.ResetReport to put the report back even when an assertion throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Fixture tagged with the page and page-report categories, so category filters select it
    /// together with other page-model report tests; NUnit runs each [Test] method below
    /// independently against a live browser.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { UnitTestCategories.PAGE, UnitTestCategories.PAGE_REPORT })]
    [TestFixture]
    public class ReportViewerTest
    {
        // Checks that a row selected in a sender report reaches every listener part on the same
        // page (grid, text, blurb, tiles, matrix, cells) and the drill-down dialogs opened from
        // the matrix and tiles. It repeats the checks for a second selection, so the listeners
        // must follow a change and not only the first value.
        [Test]
        public void ReportListenerTest()
        {
            // The same folder and page name are used by HideReportViewerHeaderTest,
            // AlwaysKeepSearchBarOpenTest and ReportViewerTitlesTest, so changing the page's
            // layout affects all four tests.
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportListenerTest";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                // HomePage is built inside the lambda because the driver only exists there; the
                // 5-second portal spinner wait runs before any component lookup.
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The sender part's view mode is set before the try, so a failure while locating
                // the sender skips ResetReport; from the listener lookups onward, any failure
                // still resets the sender.
                var senderReportViewer = homePage.GetComponentByID<ReportViewerPart>("eae85308-3783-4350-a811-4cecede5375a");
                senderReportViewer.ReportViewer.WaitUntilSpinnerGone();
                senderReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Everything that can change the sender's selection runs inside this try so that
                // the finally block always restores the sender report for later tests on the
                // shared page.
                try
                {
                    // Each listener is located, waited on until its spinner is gone, and then
                    // given the ReportViewMode that matches how it is configured on the page, so
                    // the matching view accessor (GridView, TextView and so on) reads the right
                    // markup.
                    var listenerGridView = homePage.GetComponentByID<ReportViewerPart>("d1175a64-78a2-41e5-9ec0-e575e2b8a489");
                    listenerGridView.WaitUntilSpinnerGone();
                    listenerGridView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    var listenerTextView = homePage.GetComponentByID<ReportViewerPart>("9ddf26a1-b300-458e-ba1d-f8b648ea22b2");
                    listenerTextView.WaitUntilSpinnerGone();
                    listenerTextView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                    var listenerBlurbView = homePage.GetComponentByID<ReportViewerPart>("c0381f83-5da1-44c5-b351-da7321e65fc4");
                    listenerBlurbView.WaitUntilSpinnerGone();
                    listenerBlurbView.ReportViewer.ReportViewMode = ReportViewMode.Blurb;

                    var listenerTilesView = homePage.GetComponentByID<ReportViewerPart>("0ae722d8-4011-4052-a35b-4735ce2515d8");
                    listenerTilesView.WaitUntilSpinnerGone();
                    listenerTilesView.ReportViewer.ReportViewMode = ReportViewMode.Tiles;

                    var listenerMatrix = homePage.GetComponentByID<ReportViewerPart>("4724b449-b471-4568-98ba-d659656efc74");
                    listenerMatrix.WaitUntilSpinnerGone();
                    listenerMatrix.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    var listenerCells = homePage.GetComponentByID<ReportViewerPart>("4360dfaa-75f2-4bef-a443-972eb98d9dee");
                    listenerCells.WaitUntilSpinnerGone();
                    listenerCells.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                    // Selecting this entity in the sender's grid is the event the listeners react
                    // to. Each listener is waited on again before it is read because it reloads
                    // after the selection.
                    senderReportViewer.ReportViewer.GridView.SelectEntity("admin@portal.example");
                    
                    listenerGridView.WaitUntilSpinnerGone();
                    // One-element array holding the value every listener must show; the same array
                    // is reused for the second selection by overwriting its only element.
                    var expectedEmailAddress = new string[] { "admin@portal.example"};
                    
                    // The trailing count and flag arguments are passed the same way in the other
                    // grid-column checks in this test.
                    listenerGridView.ReportViewer.GridView.AssertColumnValues("Email Address", 0, expectedEmailAddress, "Fail : RVSP : "
                        + "'Email Address' column values are not matching with expected values in listener gridview, after selecting First row in Sender report.", 2, false);

                    listenerMatrix.WaitUntilSpinnerGone();
                    // Clicking the single All Dimension x All Dimension cell opens a drill-down
                    // dialog; the dialog object is found by that title, switched to Grid so the
                    // same column check can be reused, and closed before the next listener is
                    // used.
                    listenerMatrix.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                    DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Email Address", 0, expectedEmailAddress, "Fail : RVSP : "
                        + "'Email Address' column values are not matching with expected values in listener MatrixView Drill Down, after selecting First row in Sender report.", 2, false);
                    drillReportDialog.Close();

                    // Text, blurb and cells listeners are checked row-wise with
                    // AssertExpectedRowValues rather than by column name, using the same expected
                    // array and message prefix.
                    listenerTextView.WaitUntilSpinnerGone();
                    listenerTextView.ReportViewer.TextView.AssertExpectedRowValues(
                        expectedEmailAddress, "Fail : RVSP : TextView listener values are not matching with expected values, after selecting First row in Sender report.", 2);
                    
                    listenerBlurbView.WaitUntilSpinnerGone();
                    listenerBlurbView.ReportViewer.BlurbView.AssertExpectedRowValues(
                        expectedEmailAddress, "Fail : RVSP : Rich TextView listener values are not matching with expected values, after selecting First row in Sender report.", 2);
                    
					listenerCells.WaitUntilSpinnerGone();
                    listenerCells.ReportViewer.CellView.AssertExpectedRowValues(
                        expectedEmailAddress, "Fail : RVSP : CellsView listener values are not matching with expected values, after selecting First row in Sender report.", 2);

                    // Drilling into the first tile opens a dialog titled "Data"; a new
                    // DrillReportDialog is assigned to the same variable, so the matrix dialog
                    // object is not reused.
                    listenerTilesView.ReportViewer.TilesView.DrillDownOnFirstTile();
                    drillReportDialog = new DrillReportDialog(homePage, "Data");
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Email Address", 0, expectedEmailAddress, "Fail : RVSP : "
                        + "'Email Address' column values are not matching with expected values in listener TilesView Drill Down, after selecting First row in Sender report.", 2, false);
                    drillReportDialog.Close();
                    
                    // Second selection: picking GUEST in the sender must replace the earlier value
                    // in every listener. SetValue overwrites index 0 of the existing array, so
                    // expectedEmailAddress changes from the first address to "GUEST" for all later
                    // assertions.
                    senderReportViewer.ReportViewer.GridView.SelectEntity("GUEST");
                    expectedEmailAddress.SetValue("GUEST", 0);
                    // These listener checks pass 5 where the first round passed 2, and they run
                    // without a preceding WaitUntilSpinnerGone on each listener.
                    listenerGridView.ReportViewer.GridView.AssertColumnValues("Email Address", 0, expectedEmailAddress, "Fail : RVSP : "
                        + "'Email Address' column values are not matching with expected values in listener gridview, after selecting First row in Sender report.", 5, false);
                    listenerTextView.ReportViewer.TextView.AssertExpectedRowValues(
                        expectedEmailAddress, "Fail : RVSP : TextView listener values are not matching with expected values, after selecting First row in Sender report.", 5);
                    listenerBlurbView.ReportViewer.BlurbView.AssertExpectedRowValues(
                        expectedEmailAddress, "Fail : RVSP : Rich Text View listener values are not matching with expected values, after selecting First row in Sender report.", 5);

                    listenerCells.ReportViewer.CellView.AssertExpectedRowValues(
                        expectedEmailAddress, "Fail : RVSP : CellsView listener values are not matching with expected values, after selecting First row in Sender report.", 5);

                    // The matrix and tiles drill-downs are repeated after the second selection to
                    // confirm that drilled data also follows the new sender row.
                    listenerMatrix.WaitUntilSpinnerGone();
                    listenerMatrix.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "All Dimension");
                    drillReportDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Email Address", 0, expectedEmailAddress, "Fail : RVSP : "
                        + "'Email Address' column values are not matching with expected values in listener MatrixView Drill Down, after selecting First row in Sender report.", 2, false);
                    drillReportDialog.Close();

                    listenerTilesView.ReportViewer.TilesView.DrillDownOnFirstTile();
                    drillReportDialog = new DrillReportDialog(homePage, "Data");
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // In this last dialog the spinner is waited on after switching to Grid and
                    // before the column is read.
                    drillReportDialog.WaitUntilSpinnerGone();
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("Email Address", 0, expectedEmailAddress, "Fail : RVSP : "
                        + "'Email Address' column values are not matching with expected values in listener TilesView Drill Down, after selecting First row in Sender report.", 2, false);
                    drillReportDialog.Close();

                }
                finally
                {
                    // Only the sender is reset; the listeners take their values from it, so
                    // restoring the sender is what this test relies on to leave the page as it
                    // found it.
                    CommonReportViewTest.ResetReport(senderReportViewer.ReportViewer);
                }

            }), null, false);

        }

        // Compares two parts on the listener page: the sender part with its header shown and the
        // blurb part configured to hide its header. The test expects the hidden header to still
        // report as loaded but not visible, and the blurb content to fill the part's height.
        [Test]
        public void HideReportViewerHeaderTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportListenerTest";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The same component is the sender in ReportListenerTest; here it serves as the
                // part whose header is expected to be shown.
                var showHeaderReportViewer = homePage.GetComponentByID<ReportViewerPart>("eae85308-3783-4350-a811-4cecede5375a");
                showHeaderReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The same component is the Blurb listener in ReportListenerTest; here it serves
                // as the part with the hide-header option.
                var hideHeaderReportViewer = homePage.GetComponentByID<ReportViewerPart>("c0381f83-5da1-44c5-b351-da7321e65fc4");
                hideHeaderReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                // IsReportHeaderVisible takes the expected visibility, so true is passed for the
                // shown header and false for the hidden one, and each call must return true for
                // the test to pass.
                FrameworkUnitTestAssertion.Assert(showHeaderReportViewer.ReportViewer.ReportHeader.IsReportHeaderLoaded(),
                    "Fail : RVSP : Report Viewer Header not loaded");

                FrameworkUnitTestAssertion.Assert(showHeaderReportViewer.ReportViewer.ReportHeader.IsReportHeaderVisible(true),
                    "Fail : RVSP : Report Viewer Header loaded but not visible, even when hide report header option is not enabled");

                // The hidden part's header must still count as loaded, so hiding is expected to
                // leave the header present but not visible.
                FrameworkUnitTestAssertion.Assert(hideHeaderReportViewer.ReportViewer.ReportHeader.IsReportHeaderLoaded(),
                   "Fail : RVSP : Report Viewer Header not loaded, when report header set to hide");

                FrameworkUnitTestAssertion.Assert(hideHeaderReportViewer.ReportViewer.ReportHeader.IsReportHeaderVisible(false),
                    "Fail : RVSP : Report Viewer Header loaded and visible, even when hide report header option is enabled");

                // Compares the whole part's height with the height of the blurb content panel
                // returned by GetSize(1). With no header taking space, the two should nearly
                // match: a 400-pixel part with a 397-pixel panel gives 3 and passes, while a
                // 400-pixel part with a 370-pixel panel gives 30 and fails.
                var reportViewerSizeHeight = hideHeaderReportViewer.GetSize().Height;
                var contentPanelHeight = hideHeaderReportViewer.ReportViewer.BlurbView.GetSize(1).Height;

               FrameworkUnitTestAssertion.Assert((reportViewerSizeHeight - contentPanelHeight) < 5,
                  string.Format(" Fail : Blurb view on hidden header reportViewer is not loaded in correct height, expected '{0}' getting '{1}'", 
                  reportViewerSizeHeight, contentPanelHeight));

            }), null, false);

        }

        // Checks the always-open search bar option: the sender part, which has it, must show its
        // search panel, and the cells listener part, which does not, must not.
        [Test]
        public void AlwaysKeepSearchBarOpenTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportListenerTest";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Both parts are waited on and put into their configured view modes before the
                // header is queried.
                var keepSearchBarOpenReportViewer = homePage.GetComponentByID<ReportViewerPart>("eae85308-3783-4350-a811-4cecede5375a");
                keepSearchBarOpenReportViewer.ReportViewer.WaitUntilSpinnerGone();
                keepSearchBarOpenReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var normalReportViewer = homePage.GetComponentByID<ReportViewerPart>("4360dfaa-75f2-4bef-a443-972eb98d9dee");
                normalReportViewer.ReportViewer.WaitUntilSpinnerGone();
                normalReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                // IsSearchPanelVisible takes the expected state, as IsReportHeaderVisible does, so
                // true and false here are the expectations and each call must return true.
                FrameworkUnitTestAssertion.Assert(keepSearchBarOpenReportViewer.ReportViewer.ReportHeader.IsSearchPanelVisible(true),
                    "Fail : RVSP : Report Viewer Search panel loaded but not visible, even when always show search panel option enabled");

                FrameworkUnitTestAssertion.Assert(normalReportViewer.ReportViewer.ReportHeader.IsSearchPanelVisible(false),
                    "Fail : RVSP : Report Viewer Search panel loaded and visible, even when always show search panel option isn't enabled");

            }), null, false);

        }
        
        // Uses a separate page with a right-side header. It checks the search box, searching,
        // switching views from the header, reset, and grouping in the text view, and walks the row
        // count through 11, then 1, then 11 before grouping into 4 headers.
        [Test]
        public void RightSideHeaderToolbarTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportHeaderAsRightSide";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Both parts are looked up before either is used; only the sidebar part is waited
                // on and switched to Grid, and the other part is used only for its header.
                var sideBarReportView = homePage.GetComponentByID<ReportViewerPart>("a7dd91a2-57d7-4040-bf30-1e44c2410fc5");
                var normalReportView = homePage.GetComponentByID<ReportViewerPart>("833e35cc-91ae-4ed6-914e-a8be2a38d97d");

                sideBarReportView.ReportViewer.WaitUntilSpinnerGone();
                sideBarReportView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                
                // IsRightSideHeader is set on both page models before any header method is called
                // on them.
                sideBarReportView.ReportViewer.ReportHeader.IsRightSideHeader = true;
                normalReportView.ReportViewer.ReportHeader.IsRightSideHeader = true;

                // The grid-loaded and right-side header checks run before the try, so a failure
                // here skips ResetReport; nothing has been changed on the report yet at this
                // point.
                FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.IsRightSideHeaderOptionsDisplayed(), "Fail: RVSP: Report header is not displayed at right side, even when 'Show Header As Toolbar' is kept as No on report viewer.");

                try
                {
                    
                    // Expects 11 data rows before any search. The arguments are evaluated left to
                    // right, so GetDataRowsCount in the message runs after the waiting match has
                    // returned and reports the count as of that moment.
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(10)), string.Format(
                        "Fail: RVSP: Data row count does not match on the Grid view. Expected: '{0}' and Actual: '{1}'.", 11, sideBarReportView.ReportViewer.GridView.GetDataRowsCount()));

                    // The search box must exist on the sidebar header and must not exist on the
                    // normal part's header, so the same page confirms both settings.
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.HasSearchBox(), "Fail : Search box is expected to be visible on Sidebar report header");

                    FrameworkUnitTestAssertion.Assert(!normalReportView.ReportViewer.ReportHeader.HasSearchBox(), "Fail : Search box is expected to be hidden on Sidebar report header");

                    // Searching for this term narrows the grid from 11 rows to 1; the search state
                    // then carries over into the text view checked below.
                    sideBarReportView.ReportViewer.ReportHeader.SearchAndSubmit("PagingReport");
                    sideBarReportView.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), string.Format(
                       "Fail: RVSP: Data row count does not match on the grid view when searching with valid values. Expected: '{0}' and Actual: '{1}'.", 1, sideBarReportView.ReportViewer.GridView.GetDataRowsCount()));

                    // The header's LoadView switches the viewer to the text list; after the
                    // spinner, ReportViewMode is set to Text to match before TextView is used.
                    sideBarReportView.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                    sideBarReportView.ReportViewer.WaitUntilSpinnerGone();
                    sideBarReportView.ReportViewer.ReportViewMode = ReportViewMode.Text;

                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.TextView.IsViewLoaded(), "Fail: Report not loaded with the text list view.");
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded on text list view");
                    // Still 1 row after the view switch, which shows the search survives it; the
                    // interpolated message reads NumberOfRows only after the wait has finished.
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.TextView.NumberOfRowsWithWait(1),
                        $"Fail: On Text List view report row data count does not match after search. Expected row count: 1, but getting {sideBarReportView.ReportViewer.TextView.NumberOfRows} ");

                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.IsGroupOptionDisplayed(), "Fail: Group option is not displayed on text view for report header at rightside");

                    // Reset must be enabled because the search changed the report's settings;
                    // after Reset and the spinner, the text view must return to 11 rows.
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting option is not enabled after performing search");

                    sideBarReportView.ReportViewer.ReportHeader.Reset();
                    sideBarReportView.ReportViewer.WaitUntilSpinnerGone();
         
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.TextView.NumberOfRowsWithWait(11),
                        $"Fail: On Text List view report row data count does not match after search after executing reset action. Expected row count: 11, but getting {sideBarReportView.ReportViewer.TextView.NumberOfRows} ");

                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.IsGroupOptionDisplayed(), "Fail: Groups option is not displayed on the report header on text list view");

                    // The group dropdown must open a layer before a field can be chosen; the
                    // chosen field is then read back and compared with ordinal string equality.
                    sideBarReportView.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();


                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.IsLayerDisplayed(), "Fail: Layer is not displayed after click on dropdown arrow button of Groups option. ");

                    sideBarReportView.ReportViewer.ReportHeader.SelectGroupByField("Entity Type Short Name");

                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.ReportHeader.GetSelectedGroupByField() == "Entity Type Short Name", 
                        "Fail: Selected group by field value does not matched. Expected is 'Entity Type Short Name' and actual is '" + sideBarReportView.ReportViewer.ReportHeader.GetSelectedGroupByField() + "'.");

                    // Grouping by this field must produce exactly 4 group headers.
                    // TotalGroupHeaders is called again for the message, so the reported length
                    // comes from a second read.
                    FrameworkUnitTestAssertion.Assert(sideBarReportView.ReportViewer.TextView.TotalGroupHeaders().Length == 4, string.Format(
                       "Fail: Grouping header count does not match. Expected Length is: '{0}' , Actual Length is: {1}", 
                       4, sideBarReportView.ReportViewer.TextView.TotalGroupHeaders().Length));
                }
                finally
                {
                   // Clears the grouping and any remaining changes on the sidebar part, whether or
                   // not the checks above passed.
                   CommonReportViewTest.ResetReport(sideBarReportView.ReportViewer);
                }
            }), null, false);

        }

        // Checks the no-data message in four parts on a page whose reports return no rows. Grid,
        // matrix and hierarchical parts must each show the no-data state and the custom text "No
        // data" within 10 seconds, while the cells part is only checked for loading.
        [Test]
        public void TestCustomNoDataMessage()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "TestCustomNoDataMessage";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Label reused in every failure message of the current block and reassigned before
                // each new part, so a failure names the view being checked.
                string currentReportViewType = "Grid View";

                ReportViewerPart gridReportViewer = homePage.GetComponentByID<ReportViewerPart>("9168be12-bead-4571-afb6-16875b0b083b");
                gridReportViewer.ReportViewer.WaitUntilSpinnerGone();
                gridReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                
                FrameworkUnitTestAssertion.Assert(gridReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report Viewer part not loaded on the page");
                FrameworkUnitTestAssertion.Assert(gridReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with " + currentReportViewType);
                // HasNoDataWithWait confirms the empty state first; MatchNoDataMessageWithWait
                // then compares the text, and GetNoDataMessage is read into the failure message.
                FrameworkUnitTestAssertion.Assert(gridReportViewer.ReportViewer.GridView.HasNoDataWithWait(10), "Fail: No data Message is not displayed when no data is displayed on the " + currentReportViewType);
                FrameworkUnitTestAssertion.Assert(gridReportViewer.ReportViewer.GridView.MatchNoDataMessageWithWait("No data", 10), "Fail: Provided custom 'No Data Message' on the report viewer " + currentReportViewType
                    + " does not match. Expected: 'No data' and actual: '" + gridReportViewer.ReportViewer.GridView.GetNoDataMessage() + "'.");

                // The matrix block repeats the grid block's sequence of wait, mode, part-loaded,
                // view-loaded, no-data and message match.
                currentReportViewType = "Matrix View";

                ReportViewerPart matrixReportViewer = homePage.GetComponentByID<ReportViewerPart>("1e374e88-0089-4bcf-b179-58ab28c1e449");
                matrixReportViewer.ReportViewer.WaitUntilSpinnerGone();         
                matrixReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                
                FrameworkUnitTestAssertion.Assert(matrixReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report Viewer part not loaded on the page");
                FrameworkUnitTestAssertion.Assert(matrixReportViewer.ReportViewer.MatrixView.IsViewLoaded(), "Fail : Report viewer not loaded with " + currentReportViewType);
                FrameworkUnitTestAssertion.Assert(matrixReportViewer.ReportViewer.MatrixView.HasNoDataWithWait(10), "Fail: No data Message is not displayed when no data is displayed on the " + currentReportViewType);
                FrameworkUnitTestAssertion.Assert(matrixReportViewer.ReportViewer.MatrixView.MatchNoDataMessageWithWait("No data", 10), "Fail: Provided custom 'No Data Message' on the report viewer " + currentReportViewType
                    + " does not match. Expected: 'No data' and actual: '" + matrixReportViewer.ReportViewer.MatrixView.GetNoDataMessage() + "'.");

                // The hierarchical block uses the same sequence with ReportViewMode.Hierarchical
                // and the HierarchicalView accessor.
                currentReportViewType = "Hierarchical View";

                ReportViewerPart hierarchyReportViewer = homePage.GetComponentByID<ReportViewerPart>("227b9318-3641-476b-b049-58afd3feb171");
                hierarchyReportViewer.ReportViewer.WaitUntilSpinnerGone();
                hierarchyReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;

                FrameworkUnitTestAssertion.Assert(hierarchyReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report Viewer part not loaded on the page");
                FrameworkUnitTestAssertion.Assert(hierarchyReportViewer.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail : Report viewer not loaded with " + currentReportViewType);
                FrameworkUnitTestAssertion.Assert(hierarchyReportViewer.ReportViewer.HierarchicalView.HasNoDataWithWait(10), "Fail: No data Message is not displayed when no data is displayed on the " + currentReportViewType);
                FrameworkUnitTestAssertion.Assert(hierarchyReportViewer.ReportViewer.HierarchicalView.MatchNoDataMessageWithWait("No data", 10), "Fail: Provided custom 'No Data Message' on the report viewer " + currentReportViewType
                    + " does not match. Expected: 'No data' and actual: '" + hierarchyReportViewer.ReportViewer.HierarchicalView.GetNoDataMessage() + "'.");
                
                // "Layout Based View" is the label used for the Cells mode part in failure
                // messages.
                currentReportViewType = "Layout Based View";

                ReportViewerPart cellReportViewer = homePage.GetComponentByID<ReportViewerPart>("76ba0145-a477-4adc-9e17-551d167b9976");
                cellReportViewer.ReportViewer.WaitUntilSpinnerGone();
                cellReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                FrameworkUnitTestAssertion.Assert(cellReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report Viewer part not loaded on the page");
                FrameworkUnitTestAssertion.Assert(cellReportViewer.ReportViewer.CellView.IsViewLoaded(), "Fail : Report viewer not loaded with " + currentReportViewType);

            }), null, false);

        }

        // Checks that the sender part on the listener page shows its configured title, after
        // waiting for its spinner and setting Grid mode.
        [Test]
        public void ReportViewerTitlesTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "ReportListenerTest";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var senderReportViewer = homePage.GetComponentByID<ReportViewerPart>("eae85308-3783-4350-a811-4cecede5375a");
                senderReportViewer.ReportViewer.WaitUntilSpinnerGone();
                senderReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Checks that the report viewer title has been set correctly
                var actualTitle = senderReportViewer.ReportViewer.ReportHeader.ReportHeaderTitle;
                // The comparison is exact and case-sensitive, so a header title that differs from
                // "Sender Report" in case or whitespace fails.
                var expectedTitle = "Sender Report";
                FrameworkUnitTestAssertion.Assert(actualTitle == expectedTitle, "Fail : RVSP : "
                       + "Report viewer title not matching. Expected is '" + expectedTitle + "' and actual is '" + actualTitle + "'");
                    
            }), null, false);

        }

        // Uses a different folder and page, with two grid parts whose headers differ in the search
        // option. The component IDs are declared outside the lambda and captured by it.
        [Test]
        public void SearchOptionEnableDisabledTest()
        {
            string folderID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";
            string pageName = "PreviewPanelRightSideAndToolTipPage";
            string componentIdOne = "47911f2b-149d-4524-b038-a3b053728e1e";
            string componentIdTwo = "ddcd77b4-06c9-4dda-9a3c-a2e0c470c1c9";
            WebTestRunner.RunTest(new Action<RemoteWebDriver>((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                // This test waits only 2 seconds for the portal spinner and does not wait on
                // either part's spinner before setting Grid mode.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                var reportViewerOne = homePage.GetComponentByID<ReportViewerPart>(componentIdOne);              
                reportViewerOne.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var reportViewerTwo = homePage.GetComponentByID<ReportViewerPart>(componentIdTwo);
                reportViewerTwo.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    //Checks search button should not be present on report view [from setting, Hide Header Options Menu should be checked]
                    FrameworkUnitTestAssertion.Assert(!reportViewerOne.ReportViewer.ReportHeader.HasSearchIconPresent(),
                        "Fail : RVSP : Search Icon is visible even when search option is disabled from RVSP Setting");

                    //Checks search button should be present on report view [from setting, Hide Header Options Menu should be unchecked]
                    FrameworkUnitTestAssertion.Assert(reportViewerTwo.ReportViewer.ReportHeader.HasSearchIconPresent(),
                        "Fail : RVSP : Search Icon is invisible even when search option is not disabled from RVSP Setting");

                }
                finally
                {

                }

            }), null, false);

        }
    }
}
